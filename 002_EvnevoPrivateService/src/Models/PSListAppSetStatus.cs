/*
 * A status code and name pair, both BSTR, kept in the statuses array of PSListAppSetsResults.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSListAppSetStatus
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string status_code;
        [MarshalAs(UnmanagedType.BStr)]
        public string status_name;
    }
}
