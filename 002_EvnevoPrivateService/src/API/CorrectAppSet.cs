/*
 * Posts a corrected application set as a zip file, with the current access key in an X-Access-Key
 * header. The request depends on the shared PSAuthorizedTypeManager.authorizedType. Under
 * certificate authorisation it adds id and corporate_number fields and two temporary files: a
 * Base64 value computed from a SHA-256 hash of the zip contents, and the Base64 form of the
 * certificate text. It deletes those files afterwards; otherwise only oss_type and the zip are
 * sent. SetCorrectApplicationSet maps the response by status code, and a 200 response replaces
 * PSAccessKeyManager.AccessKey and returns a temporary reference number.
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
	/// <summary>
  /// 申請書修正処理APIコール
  /// </summary>
  internal class CorrectAppSet : RestClient
  {
    #region --- 定数定義 ---

    private const string scheme = "Application/api/v1/apply/correct_application_set";

    #endregion //--- 定数定義 ---

    #region --- コンストラクタ ---

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CorrectAppSet() : base(scheme)
    {
      // Post adds the header only when HeadKey is non-empty, so this assignment is needed for
      // headVal to be sent.
      this.HeadKey = "X-Access-Key";
    }

    #endregion //--- コンストラクタ ---

    #region --- メソッド ---

    /// <summary>
    /// 申請書修正処理
    /// </summary>
    /// <param name="corporate_number">法人番号</param>
    /// <param name="oss_type">OSSタイプ</param>
    /// <param name="application_zip">申請書zip</param>
    /// <param name="certificate">クライアント証明書</param>
    /// <param name="json">取得情報</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode CorrectApplicationSet(string corporate_number, string oss_type, string application_zip, string certificate,
                                         out PSCorrectAppSetInfo json, out string errLogMsg)
    {
      // json stays at this default when the response is empty or when building the request or
      // parsing the response throws.
      errLogMsg = string.Empty;                     // エラーコード詳細
      json = default(PSCorrectAppSetInfo);          // 取得情報

      PSErrCode Ret = PSErrCode.OK;                 // 接続結果

      try
      {
        // 署名参照キー参照
        string headVal = PSAccessKeyManager.AccessKey;

        NameValueCollection values = new NameValueCollection();
        NameValueCollection files = new NameValueCollection();

        // パラメータを作成する

        values.Add("oss_type", oss_type);

        // Both fields exist only for certificate users and are percent-encoded; a null Settings.id
        // or corporate_number throws here and the call returns ServerError.
        if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
        {
          values.Add("id", Uri.EscapeDataString(Settings.id));
          values.Add("corporate_number", Uri.EscapeDataString(corporate_number));
        }

        // The zip is passed by path; Post reads it when writing the body and leaves the part out
        // if the path does not exist.
        files.Add("application_zip", application_zip);

        string refKey = string.Empty;

        // Under certificate authorisation the hash covers the zip's bytes read through ReadFile,
        // so a missing zip throws here and the call returns ServerError, while other authorisation
        // types let Post skip the missing file instead.
        if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
        {
          // バイナリデータに変換する
          byte[] message = ReadFile(application_zip);

          // SHA-256ハッシュ値計算する
          SHA256 sha256 = new SHA256CryptoServiceProvider();
          // The whole zip is held in memory for hashing, so its size is bounded by ReadFile's
          // Int32 length, and the digest is 32 bytes whatever that size is.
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
          // The header bytes come first and the 32-byte digest is appended, producing the single
          // array that is encrypted and Base64-encoded into the signature file.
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
          refKey = Convert.ToBase64String(encryptedDigestInfo);

          // ファイルを作成する
          System.IO.File.WriteAllText(Settings.filepathSignature, refKey);

          // パラメータに設定する
          files.Add("signature", Settings.filepathSignature);

          // 証明書をバイナリデータに変換する
          byte[] message_certificate = Encoding.ASCII.GetBytes(certificate);

          // 証明書をBase64で変換する
          string newCert = Convert.ToBase64String(message_certificate);

          // ファイルを作成する
          System.IO.File.WriteAllText(Settings.filepathCertificate, newCert);

          // パラメータに設定する
          files.Add("certificate", Settings.filepathCertificate);
        }

        // リクエスト
        string res = string.Empty;
        // The files collection always holds application_zip and, for certificate users, also
        // signature and certificate, each read from disk by Post when the body is written.
        Ret = this.Post(string.Empty,
                       HeadKey,
                       headVal,
                       values,
                       out res,
                       out errLogMsg,
                       files);

        // Error bodies are parsed as well, so 400, 403 and 500 responses still return the server's
        // title and detail.
        if (!string.IsNullOrEmpty(res))
        {
          // 取得情報設定
          json = SetCorrectApplicationSet(Ret, res);
        }
      }
      catch (Exception ex)
      {
        errLogMsg = ex.ToString();
        Ret = PSErrCode.ServerError;
      }

      // 証明書利用者の場合のみ、署名データファイル、証明書ファイル削除
      if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
			{
        // Cleanup runs after the catch, so for certificate users the temporary files are removed
        // on success and on failure; for other types no files were written and DeleteFile is not
        // called.
        RestClient.DeleteFile();
        }

      return Ret;
    }

    #endregion //--- メソッド ---

    /// <summary>
    /// 申請書修正処理の結果取得情報設定
    /// </summary>
    /// <param name="argErrCode">リターンコード</param>
    /// <param name="response">レスポンス文字列</param>
    /// <returns>申請書修正処理の結果取得情報</returns>
    private PSCorrectAppSetInfo SetCorrectApplicationSet(PSErrCode argErrCode, string response)
    {
      // Unhandled codes such as NGExpiredTime or ServerError return this object with every field
      // empty.
      PSCorrectAppSetInfo CorrectAppSetInfo = new PSCorrectAppSetInfo();

      //取得情報初期化
      CorrectAppSetInfo.title = string.Empty;
      CorrectAppSetInfo.detail = string.Empty;
      CorrectAppSetInfo.access_key = string.Empty;
      CorrectAppSetInfo.self_href = string.Empty;
      CorrectAppSetInfo.reference_href = string.Empty;
      CorrectAppSetInfo.temporary_reference_number = string.Empty;
      CorrectAppSetInfo.errorCount = 0;

      List<PSError> errList = new List<PSError>();

      if (argErrCode == PSErrCode.OK)
      {
        // 取得情報設定
        PSCorrectAppSet.ResponseObject200 ResponseObject200 = JsonConvert.DeserializeObject<PSCorrectAppSet.ResponseObject200>(response);

        if (ResponseObject200 != null)
        {
          CorrectAppSetInfo.title = ResponseObject200.metadata.title;
          CorrectAppSetInfo.detail = ResponseObject200.metadata.detail;

          // The new access key comes from metadata and replaces the shared key before it is copied
          // into the result.
          string access_key = ResponseObject200.metadata.access_key;
          // 署名参照キー参照
          PSAccessKeyManager.AccessKey = access_key;

          CorrectAppSetInfo.access_key = access_key;
          CorrectAppSetInfo.self_href = ResponseObject200._links.self.href;
          // A 200 body must contain _links.reference and result; if either is missing the
          // dereference throws and the caller reports ServerError with json at its default.
          CorrectAppSetInfo.reference_href = ResponseObject200._links.reference.href;
          CorrectAppSetInfo.temporary_reference_number = ResponseObject200.result.temporary_reference_number;
        }
      }
      else if (argErrCode == PSErrCode.NGBadRequest)          // 入力パラメータエラー
      {
        PSCorrectAppSet.ResponseObject400 ResponseObject400 = JsonConvert.DeserializeObject<PSCorrectAppSet.ResponseObject400>(response);

        if (ResponseObject400 != null)
        {
          CorrectAppSetInfo.title = ResponseObject400.title;
          CorrectAppSetInfo.detail = ResponseObject400.detail;
          CorrectAppSetInfo.self_href = ResponseObject400._links.self.href;

          // correctAppSetErrors is assigned only when the 400 body lists errors; errorCount stays
          // zero otherwise.
          if (ResponseObject400.errors != null && ResponseObject400.errors.Count > 0)
          {
            CorrectAppSetInfo.errorCount = ResponseObject400.errors.Count;

            PSError error = new PSError();
            foreach (PSCorrectAppSet.Errors err in ResponseObject400.errors)
            {
              error.code = err.code;
              error.message = err.message;
              errList.Add(error);
            }
            CorrectAppSetInfo.correctAppSetErrors = errList.ToArray();
          }
        }
      }
      else if (argErrCode == PSErrCode.NGForbidden ||           // 権限エラー
              argErrCode == PSErrCode.NGInternalServerError     // サーバエラー
            )
      {
        PSCorrectAppSet.ResponseObject403_500 ResponseObject403_500 = JsonConvert.DeserializeObject<PSCorrectAppSet.ResponseObject403_500>(response);

        if (ResponseObject403_500 != null)
        {
          CorrectAppSetInfo.title = ResponseObject403_500.title;
          CorrectAppSetInfo.detail = ResponseObject403_500.detail;
          CorrectAppSetInfo.self_href = ResponseObject403_500._links.self.href;
        }
      }

      return CorrectAppSetInfo;
    }
  }
}
