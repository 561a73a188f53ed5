/*
 * Loads settings into the static Settings class when constructed. Built-in defaults go into a
 * dictionary first, and any appSettings entries from Evnevo.PrivateService.config beside the
 * executing assembly override or extend them. The result is then parsed, decrypted with the
 * security code and copied into Settings. The two steps must run in that order because SetSettings
 * reads only the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Evnevo.PrivateService.Env
{
    internal class CheckConfig
    {
        #region 変数
        protected const string _FILEPATH = "{0}{1}.txt";
        private readonly Dictionary<string, string> _DicValue = new Dictionary<string, string>();
        #endregion

        internal CheckConfig(string securityCode)
        {
            SetCheckConfig();
            SetSettings(securityCode);
        }

		private void SetCheckConfig()
		{
            ExeConfigurationFileMap configMap;
            Configuration conf;


            _DicValue["ShowAccessMode"] = false.ToString();
            _DicValue["BaseUrl"] = "https://app.e-oss.myna.go.jp";
            _DicValue["Id"] = "<ENCRYPTED_DEFAULT_ID>";
            _DicValue["Pass"] = "<ENCRYPTED_DEFAULT_PASSWORD>";

            var conffile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Evnevo.PrivateService.config"); 
            if (File.Exists(conffile)) {
                configMap = new ExeConfigurationFileMap();
                configMap.ExeConfigFilename = conffile;
                conf = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);

                foreach (string key in conf.AppSettings.Settings.AllKeys)
                {
                    // Every key in the file is taken, so a file entry replaces a default, and keys
                    // this class never looks up are stored but unused.
                    _DicValue[key] = conf.AppSettings.Settings[key].Value; 
                }
            }
		}

        private void SetSettings(string securityCode)
        {
            // Boolean.Parse accepts only True or False, ignoring case, and throws otherwise; a
            // failed decryption also throws, so a bad file or security code aborts construction.
            Settings.showAccessMode = Boolean.Parse(_DicValue["ShowAccessMode"]);
            Settings.baseurl = _DicValue["BaseUrl"];
            Settings.id = PassDecode.DecryptStringAES(_DicValue["Id"], securityCode);
            Settings.password = PassDecode.DecryptStringAES(_DicValue["Pass"], securityCode); 
            Settings.isDevelop = IsDevelop();

            // GetTempPath ends with a directory separator, so the format yields the temp folder
            // followed by signature.txt.
            Settings.filepathSignature = string.Format(CheckConfig._FILEPATH, System.IO.Path.GetTempPath(), "signature");
            Settings.filepathCertificate = string.Format(CheckConfig._FILEPATH, System.IO.Path.GetTempPath(), "certificate");
        }

        #region プライベート関数
        /// <summary>
        /// 開発モードかどうか
        /// 　true:システム連携用提供プログラムプロジェクト用設定ファイル  false:それ以外
        /// </summary>
        /// <returns></returns>
        private bool IsDevelop()
        {
            string defaultId   = "<ENCRYPTED_DEVELOP_ID>";
            string defaultPass = "<ENCRYPTED_DEVELOP_PASSWORD>";
            // Compares the raw encrypted values from the dictionary, before decryption; both must
            // match for development mode.
            bool bId   = _DicValue["Id"].Equals(defaultId);
            bool bPass = _DicValue["Pass"].Equals(defaultPass);
            bool ret   = (bId && bPass);

            return (ret);
        }
        #endregion // プライベート関数
    }
}
