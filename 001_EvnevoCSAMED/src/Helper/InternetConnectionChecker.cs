/*
 * Reports whether the configured service address is reachable. Each call reads the settings again
 * and sends one request with a 10-second timeout, and any HTTP reply, even an error status, counts
 * as connected.
 */
using System;
using System.Net;

namespace Evnevo.CSAMED.Helper
{
    /// <summary>
    /// 設定されたサービスのアドレスに接続できるかを調べる
    /// </summary>
    public class InternetConnectionChecker
    {
        public bool IsConnected()
        {
            ConfigHelper config = new ConfigHelper();
            config.Load();
            try
            {
                WebRequest request = WebRequest.Create(config.SoapUrl);
                request.Timeout = 10000;
                using (request.GetResponse())
                {
                }
                return true;
            }
            catch (WebException ex)
            {
                // サーバーが応答した（エラー状態でも）なら接続できている
                return ex.Response != null;
            }
            catch (Exception)
            {
                // Covers failures other than WebException, such as an address that
                // WebRequest.Create cannot parse.
                return false;
            }
        }
    }
}
