/*
 * Loads the [PROXY] section of an INI file chosen by the caller into six read-only properties.
 * Each GetProxyInfo call overwrites all six, and until it runs they hold their type defaults.
 */
using System.Text;
using Evnevo.CSAMED.Common;

namespace Evnevo.CSAMED.Helper
{
    /// <summary>
    /// プロキシ設定ファイル（INI形式の[PROXY]セクション）の読込
    /// </summary>
    public class ProxyHelper
    {
        public bool ProxyUsed { get; private set; }
        public bool ProxyBrowserUsed { get; private set; }
        public string ProxyAddress { get; private set; }
        public string ProxyPort { get; private set; }
        public string ProxyUserID { get; private set; }
        public string ProxyPassword { get; private set; }

        public void GetProxyInfo(string filePath)
        {
            // Any nonzero value gives true. A missing key or file gives false, because 0 is the
            // default passed.
            ProxyUsed = UnmanagedMethods.GetPrivateProfileInt("PROXY", "USE", 0, filePath) != 0;
            ProxyBrowserUsed = UnmanagedMethods.GetPrivateProfileInt("PROXY", "BROWSER", 0, filePath) != 0;
            ProxyAddress = Read("ADDRESS", filePath);
            ProxyPort = Read("PORT", filePath);
            ProxyUserID = Read("USERID", filePath);
            ProxyPassword = Read("PASSWORD", filePath);
        }

        private static string Read(string key, string filePath)
        {
            // At most Capacity minus one characters are copied, so values longer than 255
            // characters come back cut short, and a missing key yields the empty default.
            StringBuilder sb = new StringBuilder(256);
            UnmanagedMethods.GetPrivateProfileString("PROXY", key, string.Empty, sb, sb.Capacity, filePath);
            return sb.ToString();
        }
    }
}
