/*
 * Output of IPSAccess.GetMessageApp for one message: BSTR link strings, the message text and
 * metadata, several name and value pairs, file names, payment records and errors. Each collection
 * has its own int count field that is not tied to its array here, so the code filling the struct
 * sets each one separately. Field order sets the marshalled layout that COM callers read.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 連絡事項の情報取得（ＧｂｉｚＩＤ共通）
/// </summary>
namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSMessageAppInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string detail;
        [MarshalAs(UnmanagedType.BStr)]
        public string access_key;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string parent_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string document_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string result_title;
        [MarshalAs(UnmanagedType.BStr)]
        public string message_content;
        [MarshalAs(UnmanagedType.BStr)]
        public string reference_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string facility_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string message_datetime;
        [MarshalAs(UnmanagedType.BStr)]
        public string message_type;
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_name;
        /// <summary>
        /// Three name and value pairs follow, each *_name field placed directly before its value
        /// field.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string agency_number_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string agency_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string organ_inquiry_number_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string organ_inquiry_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string organ_pin_number_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string organ_pin_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string document_id;
        /// <summary>
        /// Unlike the struct arrays, this field names its marshalling explicitly as a SAFEARRAY of
        /// BSTR, with downloadFileCount as its separately kept count.
        /// </summary>
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        public string[] file_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string contact_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string contact_target;
        /// <summary>
        /// Payment records; paymentInfoCount below is their separate count.
        /// </summary>
        public PSPaymentInfo[] listPaymentInfo;
        public PSError[] msgAppErrors;
        public int downloadFileCount;
        public int paymentInfoCount;
        public int errorCount;
    }
}
