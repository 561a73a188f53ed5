/*
 * Uploads an application ZIP as form values plus files and parses the reply. SubmitPreAppSet
 * collects the plain fields and file paths. For the card-profile type recorded by AuthProvider it
 * also adds the id, the corporate number and two generated files: a Base64 value computed from the
 * ZIP hash, and the Base64 of the certificate text. After Post, any reply body goes to
 * SetSubmitPreviousAppInfo. On a 200 reply that method stores the new access key and returns the
 * temporary reference number and the reference link. Temporary files written on the card-profile
 * path are deleted after the request, whether it succeeded or threw.
 */
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Evnevo.PrivateService.API
{
    class SubmitPreviousAppSet : RestClient
    {
        private const

        string scheme = "Application/api/v1/apply/submit_previous_application_set";

        public SubmitPreviousAppSet()
            : base(scheme, null)
        {
            HeadKey = "X-Access-Key";
        }

        /// <summary>
        /// The oss_type argument is overwritten below, so every request sends "03". Returns Post's
        /// status, or ServerError with the exception text if anything throws.
        /// </summary>
        public PSErrCode SubmitPreAppSet(string corporate_number, string oss_type, string application_zip, string certificate, string remarks, out PSSubmitPreviousAppInfo json, out string errLogMsg)
        {
            // OSSは事前公開アプリの情報を登録するやつを使う
            // 仕様書が古い 
            oss_type = "03";

            errLogMsg = string.Empty;
            json = default(PSSubmitPreviousAppInfo);
            PSErrCode ret = PSErrCode.OK;
            try
            {
                string reqHeadVal = PSAccessKeyManager.AccessKey;
                // values holds plain form fields, and files maps form field names to local file
                // paths, which are passed to Post as separate arguments.
                NameValueCollection values = new NameValueCollection();
                NameValueCollection files = new NameValueCollection();
                values.Add("oss_type", oss_type);
                // A gBizID request sends only oss_type, remarks and the ZIP. Card-profile adds the
                // escaped id and corporate number.
                if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
                {
                    values.Add("id", System.Uri.EscapeDataString(Settings.id));
                    values.Add("corporate_number", System.Uri.EscapeDataString(corporate_number));
                }

                files.Add("application_zip", application_zip);

                if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
                {
                    // 電子署名用
                    string signature = "";
                    // The whole ZIP is read into memory, so the hash covers every byte of the
                    // file.
                    byte[] data = RestClient.ReadFile(application_zip);     // ZIPデータ
                    SHA256 sha256 = new SHA256CryptoServiceProvider();
                    byte[] hashData = sha256.ComputeHash(data);             // ハッシュ値

                    // ダイジェスト情報
                    byte[] datasn = new byte[]     {0x30, 0x31, 0x30, 0x0d, 0x06,
                                                        0x09, 0x60, 0x86, 0x48, 0x01,
                                                        0x65, 0x03, 0x04, 0x02, 0x01,
                                                        0x05, 0x00, 0x04, 0x20};

                    // The result is the fixed prefix followed by the hash, so 19 + 32 = 51 bytes.
                    List<byte> mas = new List<byte>(hashData);
                    List<byte> subAlg = new List<byte>(datasn);
                    subAlg.AddRange(mas);
                    byte[] source = subAlg.ToArray();
                    // A new RSACryptoServiceProvider generates its own key pair. The false
                    // argument selects PKCS#1 v1.5 padding, and the output length equals the key's
                    // modulus size.
                    RSACryptoServiceProvider rsacsp = new RSACryptoServiceProvider();
                    byte[] sig = rsacsp.Encrypt(source, false);

                    // テキスト署名文字列
                    signature = System.Convert.ToBase64String(sig);
                    // Written to a fixed path from Settings because files carries paths rather
                    // than bytes. Each call overwrites the previous content.
                    System.IO.File.WriteAllText(Settings.filepathSignature, signature);
                    files.Add("signature", Settings.filepathSignature);

                    // テキスト証明書情報
                    // 証明書情報もBase64エンコード
                    byte[] encodedBytes = Encoding.ASCII.GetBytes(certificate);
                    // For example, "AB" becomes "QUI=". ASCII encoding turns any non-ASCII
                    // character into '?' before the Base64 step.
                    string base64cer = System.Convert.ToBase64String(encodedBytes);
                    System.IO.File.WriteAllText(Settings.filepathCertificate, base64cer);
                    files.Add("certificate", Settings.filepathCertificate);
                }

                // 改行
                remarks = System.Uri.EscapeDataString(remarks);
                // Always sent, even when remarks is empty.
                values.Add("remarks", remarks);

                string response = string.Empty;

                // The form data travel through values and files rather than the first string
                // argument, and the access key travels under HeadKey.
                ret = Post(string.Empty, HeadKey, reqHeadVal, values, out response, out errLogMsg, files);

                // 取得できなくてもとりあえずJSON解析へ
                if (!string.IsNullOrEmpty(response))
                {
                    json = SetSubmitPreviousAppInfo(ret, response);
                }
            }
            catch (Exception ex)
            {
                errLogMsg = ex.ToString();
                ret = PSErrCode.ServerError;
            }

            // ディレクトリにテンポラリで作成したファイルを削除
            if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
            {
                // Placed outside the try so that cleanup also runs after an exception. gBizID
                // requests write no temporary files, so nothing is deleted for them.
                RestClient.DeleteFile();
            }

            return ret;
        }

        PSSubmitPreviousAppInfo SetSubmitPreviousAppInfo(PSErrCode argErrCode, string response)
        {
            /*
                HttpResponseDataに値を取得できなくても
                呼び出し元で利用するかもしれないから返しとく
            */
            PSSubmitPreviousAppInfo subinfo;
            // Strings start as "" and errorCount as 0, so an unhandled status still returns an
            // empty result.
            subinfo = default(PSSubmitPreviousAppInfo);
            subinfo.title = string.Empty;
            subinfo.detail = string.Empty;
            subinfo.access_key = string.Empty;
            subinfo.self_href = string.Empty;
            subinfo.reference_href = string.Empty;
            subinfo.temporary_reference_number = string.Empty;
            subinfo.errorCount = 0;

            List<PSError> errList = new List<PSError>();

            if (argErrCode == PSErrCode.OK)
            {
                PSSubmitPreviousApp.ResponseObject200 okres = JsonConvert.DeserializeObject<PSSubmitPreviousApp.ResponseObject200>(response);

                if (okres != null)
                {
                    subinfo.title = okres.metadata.title;
                    subinfo.detail = okres.metadata.detail;
                    string akey = okres.metadata.access_key;
                    // The next request from any client sends this new key.
                    Env.PSAccessKeyManager.AccessKey = akey;
                    subinfo.access_key = akey;
                    subinfo.self_href = okres._links.self.href;
                    // The reference link is read without a null check, so a reply missing it
                    // throws and the caller reports ServerError.
                    subinfo.reference_href = okres._links.reference.href;
                    subinfo.temporary_reference_number = okres.result.temporary_reference_number;
                }
            }
            else if (argErrCode == PSErrCode.NGBadRequest)
            {
                PSSubmitPreviousApp.ResponseObject400 nkres400 = JsonConvert.DeserializeObject<PSSubmitPreviousApp.ResponseObject400>(response);

                if (nkres400 != null)
                {
                    subinfo.title = nkres400.title;
                    subinfo.detail = nkres400.detail;
                    subinfo.self_href = nkres400._links.self.href;

                    // エラー
                    if (nkres400.errors != null && nkres400.errors.Count > 0)
                    {
                        // errorCount equals the array length. With no errors the array stays null
                        // and the count stays 0.
                        subinfo.errorCount = nkres400.errors.Count;
                        PSError _error;
                        _error = default(PSError);
                        foreach (PSSubmitPreviousApp.Errors error in nkres400.errors)
                        {
                            _error.code = error.code;
                            _error.message = error.message;
                            errList.Add(_error);
                        }

                        subinfo.submitPreviousAppSetErrors = errList.ToArray();
                    }
                }
            }
            else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
            {
                // 403 and 500 share one shape without an error list, and the stored access key is
                // left unchanged.
                PSSubmitPreviousApp.ResponseObject403_500 nkres = JsonConvert.DeserializeObject<PSSubmitPreviousApp.ResponseObject403_500>(response);

                if (nkres != null)
                {
                    subinfo.title = nkres.title;
                    subinfo.detail = nkres.detail;
                    subinfo.self_href = nkres._links.self.href;
                }
            }

            return subinfo;
        }
    }
}
