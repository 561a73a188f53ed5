/*
 * Error code and message as BSTR strings, gathered in arrays inside the *Info result structs.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSError
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string code;
        [MarshalAs(UnmanagedType.BStr)]
        public string message;
    }

}
