/*
 * Holds one cabinet file record as plain get/set properties with no logic. Twelve values, ids,
 * dates and times included, are kept as strings and only the three flags are bools, so no format
 * is checked here.
 */
namespace Evnevo.CSAMED.Helper
{
    /// <summary>
    /// キャビネットのファイル情報（GetFileCabinetListのszFileInfoに入るJSONの1件）
    /// </summary>
    public class CabinetInfo
    {
        public string szRowKey { get; set; }
        public string szName { get; set; }
        public string szProductInfo { get; set; }
        public string szShainID { get; set; }
        public string szCompanyID { get; set; }
        public string szFileDate { get; set; }
        public string szFileTime { get; set; }
        public string szType { get; set; }
        public bool bFileError { get; set; }
        public string szFileInfo { get; set; }
        public string szShiharaiYMD { get; set; }
        public bool bHaishinSumiYN { get; set; }
        public bool bHaishinURLSumi { get; set; }
        public string szEmail { get; set; }
        public string szReservationListNo { get; set; }
    }
}
