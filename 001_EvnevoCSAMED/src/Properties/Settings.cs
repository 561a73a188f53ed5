/*
 * Provides one shared, synchronized settings instance. Its only value is the service address,
 * taken from the application configuration or else from the default in the attribute.
 */
using System.Configuration;

namespace Evnevo.CSAMED.Properties
{
    /// <summary>
    /// アプリケーション設定（Web参照のアドレス）
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("https://service-host.example/CSAMS.svc")]
        public string CSAMED_WebReference_CSAMS
        {
            // The setting is application-scoped, so it is read-only at run time, and the indexer
            // returns the configured value.
            get { return (string)this["CSAMED_WebReference_CSAMS"]; }
        }
    }
}
