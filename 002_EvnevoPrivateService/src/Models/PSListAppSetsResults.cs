/*
 * One application set in a GetListAppSets result, holding nested statuses and messages arrays with
 * listStatusesCount and listMessagesCount kept apart from them. reference_number shares its name
 * with the argument of GetListApp. self_href falls between the two arrays, so reordering fields
 * shifts the marshalled layout.
 */
using System.Runtime.InteropServices;
/// <summary>
/// 手続きに関する情報一覧取得（ＧｂｉｚＩＤ共通）
/// </summary>

namespace Evnevo.PrivateService.Models
{
    [ComVisible(true)]
    public struct PSListAppSetsResults
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string transmit_datetime;
        [MarshalAs(UnmanagedType.BStr)]
        public string corporate_name;
        [MarshalAs(UnmanagedType.BStr)]
        public string representative;
        [MarshalAs(UnmanagedType.BStr)]
        public string reference_number;
        [MarshalAs(UnmanagedType.BStr)]
        public string remarks;
        public PSListAppSetStatus[] statuses;
        [MarshalAs(UnmanagedType.BStr)]
        public string self_href;
        public PSListAppSetMessages[] messages;
        public int listStatusesCount;
        public int listMessagesCount;
    }
}
