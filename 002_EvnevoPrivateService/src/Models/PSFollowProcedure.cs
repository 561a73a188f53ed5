/*
 * One follow-up procedure from a withdrawal result; procedure_code has the same name as the
 * procedure_code argument of CancelAppSet.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    public struct PSFollowProcedure
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string submission_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string procedure_code;
    }
}
