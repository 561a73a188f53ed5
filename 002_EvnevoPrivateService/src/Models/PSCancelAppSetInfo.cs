/*
 * Output of IPSAccess.CancelAppSet: BSTR status strings, arrays of follow-up procedures and
 * errors, and followProcCount and errorCount ints that whoever fills the struct must set apart
 * from the arrays.
 */
using System.Runtime.InteropServices;
/// <summary>
/// 電子申請書取下（ＧｂｉｚＩＤ共通）
/// </summary>
namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSCancelAppSetInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string detail;
        [MarshalAs(UnmanagedType.BStr)]
        public string access_key;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        public PSFollowProcedure[] follow_procedures;
        public PSError[] cancelAppErrors;
        public int followProcCount;
        public int errorCount;
    }
}
