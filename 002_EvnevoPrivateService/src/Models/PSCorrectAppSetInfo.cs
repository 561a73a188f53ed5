/*
 * Output of IPSAccess.CorrectApplicationSet, handed to COM callers as BSTR strings.
 * temporary_reference_number bears the same name as the argument IPSAccess.GetReferenceNumber
 * takes, and errorCount is an int set independently of the correctAppSetErrors array.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    /// <summary>
    /// 電子申請書を修正して情報提供（ＧｂｉｚＩＤ共通）
    /// </summary>
    [ComVisible(true)]
    public struct PSCorrectAppSetInfo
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
        public string reference_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string temporary_reference_number;
        public PSError[] correctAppSetErrors;
        public int errorCount;
    }
}
