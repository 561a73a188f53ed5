/*
 * Defines a COM-visible struct for one procedure's names, codes, send and end times, status and
 * cancel options, with each field marshaled as a BSTR, a SAFEARRAY of BSTR or a VARIANT_BOOL. The
 * constructor fills every scalar with an empty string or false and sizes the three arrays from its
 * arguments, keeping those sizes in the count fields.
 */
using System.Runtime.InteropServices;


namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSProcedure
    {
        /// <summary>
        /// 申請手続名称
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string submission_name;

        /// <summary>
        /// 手続名称
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_name;

        /// <summary>
        /// 手続コード
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_code;

        /// <summary>
        /// 手続送信日時
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_transmit_datetime;

        /// <summary>
        /// 訂正手続送信日時
        /// </summary>
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        public string[] edit_procedure_transmit_datetimes;

        /// <summary>
        /// 取下手続送信日時
        /// </summary>
        [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        public string[] cancel_procedure_transmit_datetimes;

        /// <summary>
        /// 手続終了日時
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_end_datetime;

        /// <summary>
        /// 提出先機関名称
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string agency_number_name;

        /// <summary>
        /// 提出先機関番号
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string agency_number;

        /// <summary>
        /// 状態コード
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string status_code;

        /// <summary>
        /// 状態名称
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string status_name;

        /// <summary>
        /// 取下可否
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool cancel_availability;

        /// <summary>
        /// 取下理由必要可否
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool cancel_cause_availability;

        /// <summary>
        /// 取下者名称
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string cancel_contact_name;

        
        /// <summary>
        /// procMessages carries no MarshalAs attribute, so it uses the default marshaling for an
        /// array of PSMessage.
        /// </summary>
        public PSMessage[] procMessages;

        /// <summary>
        /// These counts copy the sizes given to the constructor; they equal the array lengths only
        /// as long as nothing replaces the arrays afterwards.
        /// </summary>
        public int editProcDateCount;
        public int cancelProcDateCount;
        public int messageCount;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name='editDateCount'>訂正手続送信日時数</param>
        /// <param name='cancelDateCount'>取下手続送信日時数</param>
        /// <param name='msgCount'>メッセージ数</param>
        public PSProcedure(int editDateCount, int cancelDateCount, int msgCount)
        {
            // 速報用情報
            submission_name = string.Empty;
            // These assignments run only through this three-argument constructor;
            // default(PSProcedure) or new PSProcedure() leaves every string and array null and
            // every count zero.
            procedure_name = string.Empty;
            procedure_code = string.Empty;
            procedure_transmit_datetime = string.Empty;
            procedure_end_datetime = string.Empty;      // 申請のみ空のため、注意
            agency_number_name = string.Empty;
            agency_number = string.Empty;
            status_code = string.Empty;
            status_name = string.Empty;
            cancel_availability = false;                // つど変わるため、常にfalse設定
            // Starts false like cancel_availability, so a fresh struct reports neither that
            // cancelling is possible nor that a reason is required until something sets them.
            cancel_cause_availability = false;
            cancel_contact_name = string.Empty;

            // The arrays start with null elements, not empty strings, so reading a slot before it
            // is filled gives null; a count of zero gives an empty array and a negative count
            // makes the allocation throw OverflowException.
            edit_procedure_transmit_datetimes = new string[editDateCount];
            cancel_procedure_transmit_datetimes = new string[cancelDateCount];
            procMessages = new PSMessage[msgCount];

            editProcDateCount = editDateCount;
            cancelProcDateCount = cancelDateCount;
            messageCount = msgCount;
        }
    }
}
