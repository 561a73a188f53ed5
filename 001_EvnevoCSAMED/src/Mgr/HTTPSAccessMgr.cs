/*
 * Enables TLS 1.2 for outgoing HTTPS across the whole process and keeps every protocol already
 * allowed.
 */
using System.Net;

namespace Evnevo.CSAMED.Mgr
{
    /// <summary>
    /// HTTPS通信の設定
    /// </summary>
    public static class HTTPSAccessMgr
    {
        /// <summary>
        /// HTTPSのサービスにTLS1.2で接続できるようにする
        /// </summary>
        public static void SetHTTPSSecurityMode()
        {
            // This only affects connections opened afterward, so it must run before the first
            // service call.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }
    }
}
