/*
 * Calls the certificate authenticate_user endpoint. It sends id, telephone, mail address and the
 * current access key as form fields. It also sends two file parts written to fixed paths from
 * Settings: one holds a Base64 value derived from a SHA-256 hash of the access key, and the other
 * holds the Base64 form of the certificate text. RestClient.Post sends them as multipart form
 * data, SetCertAuthUserInfo maps the response by status code, and a successful response replaces
 * the shared PSAccessKeyManager.AccessKey. The temporary files are deleted after each attempt,
 * whether it succeeded or threw.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using Newtonsoft.Json;

namespace Evnevo.PrivateService.API
{
  /// <summary>
  /// 証明書認証利用者確認APIコール
  /// </summary>
  internal class AuthUser : RestClient
  {
    #region --- 定数定義 ---

    private const string scheme = "Application/api/v1/accounts/cert/authenticate_user";

    #endregion //--- 定数定義 ---

    #region --- コンストラクタ ---

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AuthUser() : base(scheme) { }

    #endregion //--- コンストラクタ ---

    #region --- メソッド ---

    /// <summary>
    /// 証明書認証利用者確認
    /// </summary>
    /// <param name="userTelephone">入力電子電話番号</param>
    /// <param name="userMailAddress">入力電子メールアドレス</param>
    /// <param name="certificate">クライアント証明書</param>
    /// <param name="json">取得情報</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode GetAuthUser(string userTelephone,
                                 string userMailAddress,
                                 string certificate,
                                 out PSCertAuthUserInfo json, out string errLogMsg)
    {
      // Out values are initialised before the try so the catch path can return without assigning
      // json.
      errLogMsg = string.Empty;                     // エラーコード詳細
      json = default(PSCertAuthUserInfo);           // 取得情報

      PSErrCode Ret = PSErrCode.OK;                 // 接続結果

      try
      {
        // パラメータを作成する
        NameValueCollection values = new NameValueCollection();
        NameValueCollection files = new NameValueCollection();

        values.Add("id", Uri.EscapeDataString(Settings.id));
        values.Add("telephone", userTelephone);
        values.Add("mail_address", Uri.EscapeDataString(userMailAddress));
        values.Add("access_key", PSAccessKeyManager.AccessKey);


        // 署名ハッシュ用参照キー求める
        string RefKey = PSAccessKeyManager.AccessKey;

        // バイナリデータに変換する
        byte[] message = Encoding.ASCII.GetBytes(RefKey);

        // SHA-256ハッシュ値計算する
        SHA256 sha256 = new SHA256CryptoServiceProvider();
        // The hash input is the ASCII bytes of the current access key, not of the request fields,
        // and SHA-256 always yields a 32-byte digest.
        byte[] hashDigest = sha256.ComputeHash(message);

        // DER形式ヘッダー
        byte[] digestInfoHeader = new byte[]
        {
                48,   49,  48,  13
            ,    6,   9,  96, 134
            ,   72,   1, 101,   3
            ,    4,   2,   1,   5
            ,    0,   4,  32,  // DER形式ヘッダー
        };

        //  List<byte>コンバート
        List<byte> signedInfoPlusHashDigest = new List<byte>(hashDigest);
        // The fixed header bytes come first and the 32-byte digest is appended after them; the
        // combined array is what gets encrypted and written to the signature file.
        List<byte> digestInfoHeaderPlusHashDigest = new List<byte>(digestInfoHeader);
        //  DER形式ヘッダーに署名データを足す
        digestInfoHeaderPlusHashDigest.AddRange(signedInfoPlusHashDigest);
        //  byte[]コンバート
        byte[] digestInfo = digestInfoHeaderPlusHashDigest.ToArray();

        // RSACryptoServiceProvider インスタンス化
        RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();

        // RSA暗号化
        byte[] encryptedDigestInfo = rsa.Encrypt(digestInfo, false);

        // 暗号化したデータをBase64で変換する
        RefKey = Convert.ToBase64String(encryptedDigestInfo);

        // ファイルを作成する
        System.IO.File.WriteAllText(Settings.filepathSignature, RefKey);

        // パラメータに設定する
        files.Add("signature", Settings.filepathSignature);

        // 電子証明書を作成する
        byte[] message_certificate = Encoding.ASCII.GetBytes(certificate);

        // 証明書をBase64で変換する
        string newCert = Convert.ToBase64String(message_certificate);

        // ファイルを作成する
        System.IO.File.WriteAllText(Settings.filepathCertificate, newCert);

        // パラメータに設定する
        files.Add("certificate", Settings.filepathCertificate);

        // リクエスト
        string res = string.Empty;
        // Header key and value are passed empty, so Post adds no custom header here and the access
        // key reaches the server only as the access_key form field. Post reports HTTP failures
        // through its return code, while exceptions other than WebException, such as a failed file
        // read, propagate to the catch below.
        Ret = this.Post(string.Empty,
                       string.Empty,
                       string.Empty,
                       values,
                       out res,
                       out errLogMsg,
                       files);

        // A response body is parsed even for error statuses, because 400, 403 and 500 bodies carry
        // the server's title, detail and error list.
        if (!string.IsNullOrEmpty(res))
        {
          // 取得情報設定
          json = SetCertAuthUserInfo(Ret, res);
        }
      }
      catch (Exception ex)
			{
        // The catch handles every exception type, so control always reaches the file cleanup
        // below.
        errLogMsg = ex.ToString();
        Ret = PSErrCode.ServerError;
			}

      // 署名データファイル、証明書ファイル削除
      RestClient.DeleteFile();

      return Ret;
    }

    #endregion //--- メソッド ---

    /// <summary>
    /// 証明書認証利用者確認の結果取得情報設定
    /// </summary>
    /// <param name="argErrCode">リターンコード</param>
    /// <param name="response">レスポンス文字列</param>
    /// <returns>証明書認証利用者確認の結果取得情報</returns>
    private PSCertAuthUserInfo SetCertAuthUserInfo(PSErrCode argErrCode, string response)
    {
      // Fields start empty and errorCount at zero, and only OK, NGBadRequest, NGForbidden and
      // NGInternalServerError fill them; any other code returns this blank object.
      PSCertAuthUserInfo certAuthUserInfo = new PSCertAuthUserInfo();

      //取得情報初期化
      certAuthUserInfo.title = string.Empty;
      certAuthUserInfo.detail = string.Empty;
      certAuthUserInfo.self_href = string.Empty;
      certAuthUserInfo.result_access_key = string.Empty;
      certAuthUserInfo.errorCount = 0;

      List<PSError> errList = new List<PSError>();

      if (argErrCode == PSErrCode.OK)
      {
        // 取得情報設定
        PSCertAuthUser.ResponseObject200 ResponseObject200 = JsonConvert.DeserializeObject<PSCertAuthUser.ResponseObject200>(response);

        if (ResponseObject200 != null)
        {
          certAuthUserInfo.title = ResponseObject200.metadata.title;
          certAuthUserInfo.detail = ResponseObject200.metadata.detail;
          certAuthUserInfo.self_href = ResponseObject200._links.self.href;

          // On success the access key comes from result.access_key, replaces the shared
          // PSAccessKeyManager.AccessKey and is also returned in result_access_key.
          string access_key = ResponseObject200.result.access_key;
          // 署名参照キー参照
          PSAccessKeyManager.AccessKey = access_key;

          certAuthUserInfo.result_access_key = access_key;
        }

      }
      else if (argErrCode == PSErrCode.NGBadRequest)           // 入力パラメータエラー
      {
        PSCertAuthUser.ResponseObject400 ResponseObject400 = JsonConvert.DeserializeObject<PSCertAuthUser.ResponseObject400>(response);

        if (ResponseObject400 != null)
        {
          certAuthUserInfo.title = ResponseObject400.title;
          certAuthUserInfo.detail = ResponseObject400.detail;
          certAuthUserInfo.self_href = ResponseObject400._links.self.href;

          // certAuthUserErrors is assigned only when the 400 body lists at least one error;
          // otherwise it keeps whatever the new PSCertAuthUserInfo started with.
          if (ResponseObject400.errors != null && ResponseObject400.errors.Count > 0)
          {
            certAuthUserInfo.errorCount = ResponseObject400.errors.Count;

            PSError error = new PSError();
            foreach (PSCertAuthUser.Errors err in ResponseObject400.errors)
            {
              error.code = err.code;
              error.message = err.message;
              errList.Add(error);
            }
            certAuthUserInfo.certAuthUserErrors = errList.ToArray();
          }
        }
      }
      else if (argErrCode == PSErrCode.NGForbidden ||           // 権限エラー
              argErrCode == PSErrCode.NGInternalServerError     // サーバエラー
            )
      {
        // 403 and 500 responses share one shape without an error list, so errorCount stays zero.
        PSCertAuthUser.ResponseObject403_500 ResponseObject403_500 = JsonConvert.DeserializeObject<PSCertAuthUser.ResponseObject403_500>(response);

        if (ResponseObject403_500 != null)
        {
          certAuthUserInfo.title = ResponseObject403_500.title;
          certAuthUserInfo.detail = ResponseObject403_500.detail;
          certAuthUserInfo.self_href = ResponseObject403_500._links.self.href;
        }
      }

      return certAuthUserInfo;
    }
  }
}
