/*
 * Has the same shape as the application-set submission result, but is used for a
 * previous-application submission; strings are BSTRs so COM callers can read them directly.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSSubmitPreviousAppInfo 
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
        public PSError[] submitPreviousAppSetErrors;
        /// <summary>
        /// Stored as its own integer beside the error array.
        /// </summary>
        public int errorCount;
    }
}
