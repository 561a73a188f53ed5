/*
 * Output of IPSAccess.GetListAppSets. resultset_count, errorCount and listAppSetsResultCount are
 * three independent ints beside two arrays, and because resultset_count sits between strings,
 * field order matters for the marshalled layout.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 手続きに関する情報一覧取得（ＧｂｉｚＩＤ共通）
/// </summary>
namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSListAppSetsInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string detail;
        [MarshalAs(UnmanagedType.BStr)]
        public string access_key;
        public int resultset_count;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        public PSError[] appSetsErrors;
        public PSListAppSetsResults[] appSetsResults;
        public int errorCount;
        public int listAppSetsResultCount;
    }
}
