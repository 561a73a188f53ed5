/*
 * One message entry inside a PSListAppSetsResults item, all BSTR strings. message_id and
 * document_id share their names with the arguments of IPSAccess.GetMessageApp and GetDocumentApp,
 * and the two href fields hold links as text.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSListAppSetMessages
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string message_id;
        [MarshalAs(UnmanagedType.BStr)]
        public string message_type;
        [MarshalAs(UnmanagedType.BStr)]
        public string datetime;
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string document_id;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string document_href;
    }
}
