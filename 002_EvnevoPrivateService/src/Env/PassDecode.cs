/*
 * Wraps Decode.DecryptStringAES. A null source becomes ArgumentNullException, and any non-empty
 * error message becomes an exception whose text ends with that message.
 */
using System;

namespace Evnevo.PrivateService.Env
{
    /// <summary>
    /// 復号化クラス
    /// </summary>
    internal static class PassDecode
    {
        public static string DecryptStringAES(string source, string securityCode)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            string errMsg;
            string result = Evnevo.PassProtect2.Decode.DecryptStringAES(source, securityCode, out errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new Exception("復号化に失敗しました:" + errMsg);
            }
            return result;
        }
    }
}
