/*
 * Posts an application set as a multipart form and maps the JSON reply into a result value.
 * SubmitAppSet reads the shared access key and collects the text fields and file paths. In cert
 * mode it also writes a signature file and a certificate file to the temporary paths in Settings
 * before calling Post. SetSubmitApplicationSetInfo picks a response shape by the returned code
 * and, on success, stores the returned access key in PSAccessKeyManager, so the next request sends
 * that key. Which extra fields are sent depends on PSAuthorizedTypeManager, not on the oss_type
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using Newtonsoft.Json;

namespace Evnevo.PrivateService.API
{
	/// <summary>
	/// 申請セットの登録
	/// POST Application/api/v1/apply/submit_application_set
	/// 【必須ヘッダ】
	/// Content-Type ：multipart/form-data
	/// X-Access-Key
	/// 【メソッド】
	/// Post
	/// 【パラメータ】
	/// id 自社ID（PrivateService-93で利用者登録により払出したID）
	/// corporate_number
	/// oss_type 外部連携方式（公的個人認証サービス：mpki，署名用電子証明書：cert）
	/// signature 電子署名値（外部連携方式が署名用電子証明書の場合のみ）
	/// certificate x.509証明書（DER→Base64）（外部連携方式が署名用電子証明書の場合）
	/// application_zip 申請セットデータ（ddd\fff\pdf.zip）
	/// remarks 備考（55カラム）
	/// 【レスポンス】
	/// HTTPステータス:200以外（400：不備有，403：アクセスキー認証済みで認可エラー，500：システム障害）
	/// Content-Type：application/json
	/// 【HTTPステータス:400（不備有）の場合】
	/// &lt;slot name=&quot;response&quot;&gt;
	/// {
	/// &quot;title&quot;:&quot;Bad Request&quot;,
	/// &quot;detail&quot;:&quot;不備有&quot;,
	/// &quot;errors&quot;:[
	/// {
	/// &quot;code&quot;:&quot;B7201001&quot;,
	/// &quot;message&quot;:&quot;名寄せ結果を確認してください。&quot;
	/// }],
	/// &quot;_links&quot;: {
	/// &quot;self&quot;:{&quot;href&quot;:&quot;Application/api/v1/apply/correct_application_set&quot;}
	/// }
	/// }
	/// &lt;/slot&gt;
	/// 【HTTPステータス:200の場合】
	/// &lt;slot name=&quot;response&quot;&gt;
	/// {
	/// &quot;metadata&quot;: {
	/// &quot;access_key&quot;:&quot;xxxxxxxxxxxxxxx&quot;,
	/// &quot;title&quot;:&quot;OK&quot;,
	/// &quot;detail&quot;:&quot;申請セットデータ受付完了&quot;
	/// },
	/// &quot;_links&quot;: {
	/// &quot;self&quot;:{&quot;href&quot;:&quot;Application/api/v1/apply/submit_application_set&quot;},
	/// &quot;reference&quot;:{&quot;href&quot;:&quot;Application/api/v1/apply/list_app_sets&quot;}
	/// },
	/// &quot;result&quot;: {
	/// &quot;temporary_reference_number&quot;:&quot;SK-2018-000002073619&quot;
	/// }
	/// }
	/// &lt;/slot&gt;
	/// 【共通エラー】
	/// HTTPステータス：403の場合
	/// &lt;slot name=&quot;response&quot;&gt;
	/// {
	/// &quot;title&quot;:&quot;Forbidden&quot;,
	/// &quot;detail&quot;:&quot;アクセス拒否&quot;,
	/// &quot;_links&quot;: {
	/// &quot;self&quot;:{&quot;href&quot;:&quot;Application/api/v1/apply/correct_application_set&quot;}
	/// }
	/// }
	/// &lt;/slot&gt;
	/// HTTPステータス：500の場合
	/// &lt;slot name=&quot;response&quot;&gt;
	/// {
	/// &quot;title&quot;:&quot;InternalServerError&quot;,
	/// &quot;detail&quot;:&quot;システム障害&quot;,
	/// &quot;_links&quot;: {
	/// &quot;self&quot;:{&quot;href&quot;:&quot;Application/api/v1/apply/correct_application_set&quot;}
	/// }
	/// }
	/// &lt;/slot&gt;
	/// </summary>
	internal class SubmitApplicationSet : RestClient
	{
		private const string scheme = "Application/api/v1/apply/submit_application_set";

		public SubmitApplicationSet() : base(scheme, null)
		{
			this.HeadKey = "X-Access-Key";
		}

		/// <summary>
		/// Returns the code from Post, or ServerError when anything throws, with errLogMsg holding
		/// the exception text. That covers reading the zip, writing the temporary files and parsing
		/// the reply. json keeps its default unless a non-empty body was parsed without error.
		/// </summary>
		public PSErrCode SubmitAppSet(string corporate_number, string oss_type, string application_zip, string certificate, string remarks, out PSSubmitApplicationSetInfo json, out string errLogMsg)
		{
			errLogMsg = string.Empty;
			json = default(PSSubmitApplicationSetInfo);
			PSErrCode eResCode = PSErrCode.OK;
			try
			{
				string headValue = PSAccessKeyManager.AccessKey;
				NameValueCollection values = new NameValueCollection();
				NameValueCollection files = new NameValueCollection();
				values.Add("oss_type", oss_type);
				// The id and corporate number go only in cert mode; Uri.EscapeDataString throws on
				// null, which ends in ServerError.
				if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert) {
					values.Add("id", Uri.EscapeDataString(Settings.id));
					values.Add("corporate_number", Uri.EscapeDataString(corporate_number));
				}
				files.Add("application_zip",application_zip);
				if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert) {
					// DIgest生成
					string DIgest_base64 = "";
					// The whole zip is read into memory and hashed with SHA-256, giving 32 bytes.
					byte[] lsContents = ReadFile(application_zip);
					SHA256 sha256 = new SHA256CryptoServiceProvider();
					byte[] hashValue = sha256.ComputeHash(lsContents);
					byte[] sigByte = new byte[] { 0x30, 0x31, 0x30, 0x0d, 0x06, 0x09, 0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x01, 0x05, 0x00, 0x04, 0x20 };
					List<byte> ts = new List<byte>(hashValue);
					// The fixed 19-byte prefix comes before the 32-byte hash, so the block passed
					// to Encrypt is 51 bytes.
					List<byte> encSigTar = new List<byte>(sigByte);
					encSigTar.AddRange(ts);
					byte[] tarBytes = encSigTar.ToArray();
					RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
					// false selects PKCS#1 v1.5 padding instead of OAEP; the Base64 of the output
					// becomes the content of the signature file.
					byte[] encBytes = rsa.Encrypt(tarBytes, false);
					DIgest_base64 = Convert.ToBase64String(encBytes);
					File.WriteAllText(Settings.filepathSignature, DIgest_base64);
					files.Add("signature", Settings.filepathSignature);
					// The certificate string is taken as ASCII bytes and Base64-encoded, so the
					// file holds the Base64 of the text passed in.
					byte[] certBytes = Encoding.ASCII.GetBytes(certificate);
					string wkCert = Convert.ToBase64String(certBytes);
					File.WriteAllText(Settings.filepathCertificate, wkCert);
					
					files.Add("certificate", Settings.filepathCertificate);
				}
				// Remarks are escaped in every mode; a null value throws here and the method
				// returns ServerError.
				remarks = Uri.EscapeDataString(remarks);
				values.Add("remarks", remarks);
				string response = string.Empty;
				eResCode = Post(string.Empty, this.HeadKey, headValue, values, out response, out errLogMsg, files);
				// An empty body skips parsing, so json keeps the default set at the top of the
				// method.
				if (!string.IsNullOrEmpty(response))
				{
					json = SetSubmitApplicationSetInfo(eResCode, response);
				}
			}
			catch (Exception e)
			{
				errLogMsg = e.ToString();
				eResCode = PSErrCode.ServerError;
			}
			// Placed after the catch so it runs even when the request or file handling threw; it
			// runs only in cert mode, the only mode that writes the temporary files.
			if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert) {
				DeleteFile();
			}
			return eResCode;
		}

		/// <summary>
		/// Starts from a value with all string fields empty and errorCount zero, then fills the
		/// fields of the shape matching argErrCode; any other code returns it unchanged. A parsed
		/// body lacking metadata, _links, self, reference or result throws NullReferenceException,
		/// which SubmitAppSet reports as ServerError.
		/// </summary>
		private PSSubmitApplicationSetInfo SetSubmitApplicationSetInfo(PSErrCode argErrCode, string response)
		{
			PSSubmitApplicationSetInfo psSubmitApplicationSetInfo = default(PSSubmitApplicationSetInfo);
			psSubmitApplicationSetInfo.title = string.Empty;
			psSubmitApplicationSetInfo.detail = string.Empty;
			psSubmitApplicationSetInfo.access_key = string.Empty;
			psSubmitApplicationSetInfo.self_href = string.Empty;
			psSubmitApplicationSetInfo.reference_href = string.Empty;
			psSubmitApplicationSetInfo.temporary_reference_number = string.Empty;
			psSubmitApplicationSetInfo.errorCount = 0;
			List<PSError> list2 = new List<PSError>();
			if (argErrCode == PSErrCode.OK) {
				PSSubmitApplicationSet.ResponseObject200 responseObject = JsonConvert.DeserializeObject<PSSubmitApplicationSet.ResponseObject200>(response);
				if (responseObject != null) {
					psSubmitApplicationSetInfo.title = responseObject.metadata.title;
					psSubmitApplicationSetInfo.detail = responseObject.metadata.detail;
					string access_key = responseObject.metadata.access_key;
					// Overwrites the shared key even when the reply's access_key is missing and
					// therefore null.
					PSAccessKeyManager.AccessKey = access_key;
					psSubmitApplicationSetInfo.access_key = access_key;
					psSubmitApplicationSetInfo.self_href = responseObject._links.self.href;
					psSubmitApplicationSetInfo.reference_href = responseObject._links.reference.href;
					psSubmitApplicationSetInfo.temporary_reference_number = responseObject.result.temporary_reference_number;
				}
			} else {
				if (argErrCode == PSErrCode.NGBadRequest) {
					PSSubmitApplicationSet.ResponseObject400 responseObject2 = JsonConvert.DeserializeObject<PSSubmitApplicationSet.ResponseObject400>(response);
					if (responseObject2 != null) {
						psSubmitApplicationSetInfo.title = responseObject2.title;
						psSubmitApplicationSetInfo.detail = responseObject2.detail;
						psSubmitApplicationSetInfo.self_href = responseObject2._links.self.href;
						// errorCount and the error array are set only when at least one error is
						// present; otherwise the array stays at its default.
						if (responseObject2.errors != null && responseObject2.errors.Count > 0) {
							psSubmitApplicationSetInfo.errorCount = responseObject2.errors.Count;
							PSError psError = default(PSError);
							foreach (PSSubmitApplicationSet.Errors current in responseObject2.errors) {
								psError.code = current.code;
								psError.message = current.message;
								list2.Add(psError);
							}
							psSubmitApplicationSetInfo.submitApplicationSetErrors = list2.ToArray();
						}
					}
				} else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError) {
					// 403 and 500 share one shape with no errors list, so only title, detail and
					// the self link are copied.
					PSSubmitApplicationSet.ResponseObject403_500 responseObject3 = JsonConvert.DeserializeObject<PSSubmitApplicationSet.ResponseObject403_500>(response);
					if (responseObject3 != null) {
						psSubmitApplicationSetInfo.title = responseObject3.title;
						psSubmitApplicationSetInfo.detail = responseObject3.detail;
						psSubmitApplicationSetInfo.self_href = responseObject3._links.self.href;
					}
				}
			}
			return psSubmitApplicationSetInfo;

		}
	}
}
