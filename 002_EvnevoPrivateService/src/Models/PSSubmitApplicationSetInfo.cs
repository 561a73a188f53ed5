/*
 * Carries the result of submitting an application set to COM clients: descriptive strings, links,
 * a temporary reference number, and an error array with a separate count.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSSubmitApplicationSetInfo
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
        public PSError[] submitApplicationSetErrors;
        /// <summary>
        /// Stored as its own integer beside the error array, not derived from it.
        /// </summary>
        public int errorCount;
    }
}
