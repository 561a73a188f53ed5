/*
 * Reads the service address, the split size and the Expect: 100-continue switch each time Load
 * runs, and keeps them as read-only properties. Callers must call Load first, because until then
 * the properties keep their type defaults (null, 0 and false).
 */
using System.IO;
using System.Reflection;
using Evnevo.CSAMED.Common;

namespace Evnevo.CSAMED.Helper
{
    /// <summary>
    /// 通信設定（SADB.ini）の読込。ファイルや項目がない場合は既定値を使う。
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// サービスのアドレス（[URL] SOAPURL、既定はWeb参照の設定値）
        /// </summary>
        public string SoapUrl { get; private set; }
        /// <summary>
        /// ファイル分割サイズ（[SETTING] SPLITSIZE、未設定は-1）
        /// </summary>
        public long SplitSize { get; private set; }
        /// <summary>
        /// Expect: 100-continueを使うか（[SETTING] EXPECT100CONTINUE、既定は1）
        /// </summary>
        public bool Expect100Continue { get; private set; }

        public void Load()
        {
            // The INI path is built next to the running assembly rather than the current
            // directory, so the file is found however the process was started.
            string file = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Def.INI_FILE);

            string url = CommonProc.GetProfileString("SOAPURL");
            SoapUrl = string.IsNullOrEmpty(url) ? Properties.Settings.Default.CSAMED_WebReference_CSAMS : url;
            SplitSize = (int)UnmanagedMethods.GetPrivateProfileInt("SETTING", "SPLITSIZE", -1, file);
            // Any nonzero value turns the switch on. For example, 0 disables it and 2 enables it
            // just as 1 does.
            Expect100Continue = UnmanagedMethods.GetPrivateProfileInt("SETTING", "EXPECT100CONTINUE", 1, file) != 0;
        }
    }
}
