/*
 * Output of IPSAccess.GetAuthUser: BSTR title, detail, self link, access key and account id, plus
 * a PSError array and an errorCount that is set separately from it.
 */
using System.Runtime.InteropServices;
/// <summary>
/// 結果取得（電子証明）
/// </summary>
namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSCertAuthUserInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string detail;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string result_access_key;
        [MarshalAs(UnmanagedType.BStr)]
        public string result_account_id;
        public PSError[] certAuthUserErrors;
        public int errorCount;
    }
}
