/*
 * One payment record, all BSTR strings. payment_amount and valid_period_ymd are text too, so
 * nothing here does arithmetic or date parsing, and their format is whatever the filler stored.
 */
using System.Runtime.InteropServices;

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSPaymentInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string issue_datetime;
        [MarshalAs(UnmanagedType.BStr)]
        public string receive_agency_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string payment_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string authorization_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string payment_amount;
        [MarshalAs(UnmanagedType.BStr)]
        public string valid_period_ymd;
    }
}
