/*
 * One message entry as BSTR strings plus new_arrivals, which marshals as a VARIANT_BOOL, so COM
 * callers see -1 for true and 0 for false. Its fields resemble PSListAppSetMessages but add that
 * flag and a download link.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSMessage
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string message_id;
        [MarshalAs(UnmanagedType.BStr)]
        public string message_type;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool new_arrivals;
        [MarshalAs(UnmanagedType.BStr)]
        public string datetime;
        [MarshalAs(UnmanagedType.BStr)]
        public string messages_title;
        [MarshalAs(UnmanagedType.BStr)]
        public string document_id;
        [MarshalAs(UnmanagedType.BStr)]
        public string messages_self_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string messages_download_href;
    }
}
