/*
 * Output of IPSAccess.GetListApp for one application: BSTR header strings and applicant details,
 * then arrays of PSProcedure entries and errors. procedureCount and errorCount are plain ints
 * stored apart from those arrays, so any code filling the struct sets them on its own. Field order
 * also fixes the marshalled layout.
 */
using System.Runtime.InteropServices;
using Evnevo.PrivateService.Models;
/// <summary>
/// 手続きに関する情報取得（ＧｂｉｚＩＤ共通）
/// </summary>
namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSListAppInfo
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
        public string parent_href;
        [MarshalAs(UnmanagedType.BStr)]
        public string reference_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string transmit_datetime;
        [MarshalAs(UnmanagedType.BStr)]
        public string corporate_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string representative;
        public PSProcedure[] listAppProcedures;
        public PSError[] listAppErrors;
        public int procedureCount;
        public int errorCount;
    }
}
