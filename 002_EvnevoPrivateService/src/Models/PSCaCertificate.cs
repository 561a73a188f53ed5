/*
 * One CA certificate as five BSTR strings. The validity bounds stay text and are not parsed as
 * dates here, and field order sets the marshalled layout.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSCaCertificate
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string issuerDN;
        [MarshalAs(UnmanagedType.BStr)]
        public string subjectDN;
        [MarshalAs(UnmanagedType.BStr)]
        public string serialNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string notBefore;
        [MarshalAs(UnmanagedType.BStr)]
        public string notAfter;
    }
}
