/*
 * Output of IPSAccess.GetProvider for COM callers: BSTR strings plus a PSError array, with
 * errorCount as a separate int that nothing here keeps equal to that array's length.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSAuthProviderInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string detail;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string result_access_key;
        public PSError[] authProviderErrors;
        public int errorCount;
    }
}
