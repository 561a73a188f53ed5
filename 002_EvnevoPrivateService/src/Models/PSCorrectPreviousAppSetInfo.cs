/*
 * Output of IPSAccess.CorrectPreAppSet, with the same fields in the same order as
 * PSCorrectAppSetInfo except for the error array's name. Keeping both orders identical keeps their
 * marshalled layouts alike, and temporary_reference_number matches the argument name of
 * GetReferenceNumber.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    /// <summary>
    /// 先行受付電子申請書を修正して情報提供（ＧｂｉｚＩＤ共通）
    /// </summary>
    [ComVisible(true)]
    public struct PSCorrectPreviousAppSetInfo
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
        public PSError[] correctPreviousAppSetErrors;
        public int errorCount;
    }
}
