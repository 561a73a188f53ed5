/*
 * Parses the query part of a redirect URL into a PSGbizIdAuthUserInfo, copying title, detail,
 * self_href and access_key and turning each error_code into a PSError. The access key is also
 * written to the shared PSAccessKeyManager.AccessKey, so constructing this object changes state
 * that outlives it.
 */
using System;
using System.Collections.Generic;
using Evnevo.PrivateService.Env;


namespace Evnevo.PrivateService.Models
{
    /// <summary>
    /// （内部処理専用）リダイレクト戻りの情報を返す
    /// redirect_urlにクォーテーション等は受け付けない
    /// </summary>
    public class PSRedirectInfo
    {
        public PSRedirectInfo(string response, out PSGbizIdAuthUserInfo json)
        {
            json = new PSGbizIdAuthUserInfo();
            // Only the text between the first '?' and any second '?' is read; a response with no
            // '?' makes splitResponse[1] throw IndexOutOfRangeException.
            string[] splitResponse = response.Split('?');
            string[] splitedResponse = (splitResponse[1]).Split('&');
            List<PSError> errorsList = new List<PSError>();

            foreach (string pair in splitedResponse)
            {
                PSError error = new PSError();
                string[] tempSplit = pair.Split('=');
                // Pairs without exactly one '=' are skipped, a value that itself contains '='
                // included; values are used without URL decoding, and a repeated key overwrites
                // the earlier value, except error_code, which adds one error per occurrence.
                if (tempSplit.Length == 2)
                {
                    switch (tempSplit[0])
                    {
                        case "title":
                            json.title = tempSplit[1];
                            break;
                        case "detail":
                            json.detail = tempSplit[1];
                            break;
                        case "self_href":
                            json.self_href = tempSplit[1];
                            break;
                        case "access_key":
                            /* アクセスキーをPSAccessKeyManagerへ格納 */
                            string key = tempSplit[1];
                            PSAccessKeyManager.AccessKey = key;
                            json.result_access_key = key;
                            break;
                        case "error_code":
                            error.code = tempSplit[1];
                            error.message = "認証エラーが発生しました。";
                            errorsList.Add(error);
                            break;
                        case "error_message":
                            break;
                    }
                }
            }
            json.gbizAuthUserErrors = errorsList.ToArray();
            json.errorCount = errorsList.Count;
        }
    }
}
