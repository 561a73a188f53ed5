/*
 * One attachment-level error exposed to COM, giving an item identifier, an error code and a
 * message, each marshaled as a BSTR.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSUnityAttachmentError
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string item_id;
        [MarshalAs(UnmanagedType.BStr)]
        public string code;
        [MarshalAs(UnmanagedType.BStr)]
        public string message;
    }
}
