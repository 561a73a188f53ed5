/*
 * Output of IPSAccess.GetAuthGbusinessID: the same strings as PSCertAuthUserInfo minus
 * result_account_id, plus a PSError array and a separately set errorCount.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 結果取得（ＧｂｉｚＩＤ）
/// </summary>
namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSGbizIdAuthUserInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string detail;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string result_access_key;
        public PSError[] gbizAuthUserErrors;
        public int errorCount;
    }
}
