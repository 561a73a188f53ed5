/*
 * Sends a corrected application set to the server as a multipart POST and turns the reply into a
 * PSCorrectPreviousAppSetInfo. CorrectPreAppSet builds the form values and file paths. When the
 * shared authorization type is cert, it also hashes the zip, writes a base64 signature and a
 * base64 certificate to the paths in Settings, and attaches both. The status code that Post
 * returns decides which response shape SetCorrectPreviousAppSetInfo deserializes. A successful
 * reply replaces the access key held in PSAccessKeyManager, so the next request reads the new key.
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
  /// 補 正 先 行 申 請 書 セ ッ ト 送 信
  /// </summary>
  internal class CorrectPreviousAppSet : RestClient
  {
    /// <summary>
    /// ベースとなるURL
    /// </summary>
    private const string scheme = "Application/api/v1/apply/correct_previous_application_set";
    /// <summary>
    /// construct
    /// </summary>
    public CorrectPreviousAppSet() :
      base(scheme, null)
    {
      // キーヘッダ名をデフォルト設定で設定する
      HeadKey = "X-Access-Key";
    }

    /// <summary>
    /// 補正先行申請書送信
    /// </summary>
    /// <param name="corporate_number">認証付者の特定(法人番号)</param>
    /// <param name="oss_type">認証ファイル</param>
    /// <param name="application_zip">申請ファイル</param>
    /// <param name="certificate">証明書</param>
    /// <param name="json">json文字列</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode CorrectPreAppSet (string corporate_number,
      string oss_type,
      string application_zip,
      string certificate,
      out PSCorrectPreviousAppSetInfo json, out string errLogMsg)
    {
      // Both out values are set first, so the caller gets an empty message and a non-null info
      // object even when the response is empty or an exception is caught.
      errLogMsg = string.Empty;
      json = new PSCorrectPreviousAppSetInfo();

      // Stays OK only until Post returns; any exception below turns it into ServerError.
      var retcd = PSErrCode.OK;
      try
      {
        // アクセスキ取得
        string accessKey = PSAccessKeyManager.AccessKey;
        // リクエスト文字列
        var values = new NameValueCollection();
        // 電子証明書送信方式
        var files = new NameValueCollection();
        // oss_type is sent in every mode, while id and corporate_number are added only in cert
        // mode.
        values.Add("oss_type", oss_type);
        // oss送信方式
        if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
        {
          values.Add("id", Uri.EscapeDataString(Settings.id)); //uriで文字変換されてしまうのを防ぐ
          // A null corporate_number makes Uri.EscapeDataString throw, and the catch below reports
          // that as ServerError.
          values.Add("corporate_number", Uri.EscapeDataString(corporate_number));
        }
        // ファイル調整
        files.Add("application_zip", application_zip);

        // フラグを鳴らして電子証明書送信
        if(PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
        {
          // Signature branch: the zip is read and hashed with SHA-256, a fixed byte prefix is
          // placed before the 32-byte hash, and the combined bytes are RSA-encrypted and
          // base64-encoded.
          var base64Signature = string.Empty;
          // ファイル読み取り
          var data = RestClient.ReadFile(application_zip);
          // ハッシュ計算生成
          var oSHA256Managed = new SHA256CryptoServiceProvider();
          // ファイルのハッシュ計算
          var hash = oSHA256Managed.ComputeHash(data);
          // ハッシュ値を結合する
          var digestInfo = new byte[]{
                          0x30,0x31,0x30,0x0d,0x06,0x09,
                          0x60,0x86,0x48,0x01,0x65,0x03,
                          0x04,0x02,0x01,0x05,0x00,0x04,
                          0x20
                        };
          var buf = new List<byte>(hash);
          var tmpList = new List<byte>(digestInfo);
          // Order matters: the prefix comes first and the hash is appended after it, so 19 prefix
          // bytes plus 32 hash bytes give a 51-byte block.
          tmpList.AddRange(buf);
          var deolden = tmpList.ToArray();
          // 公開鍵を取得
          var rsaPKey = new RSACryptoServiceProvider();
          // The second argument, false, selects PKCS#1 v1.5 padding rather than OAEP.
          var storage = rsaPKey.Encrypt(deolden, false);
          // ハッシュ値を２進数に変換
          base64Signature = Convert.ToBase64String(storage);
          // The signature and certificate travel as files, so each is written to its fixed
          // Settings path and only that path goes into files.
          File.WriteAllText(Settings.filepathSignature, base64Signature); // ファイル書き込み
          files.Add("signature", Settings.filepathSignature); // ファイルパス
          // 証明書環境変数読み取り
          var bytecert = Encoding.ASCII.GetBytes(certificate);
          // 証明書を２進数に変換
          var base64Cert = Convert.ToBase64String(bytecert);
          // ファイル書き込み
          File.WriteAllText(Settings.filepathCertificate, base64Cert);
          // ファイルパス
          files.Add("certificate", Settings.filepathCertificate);
        }

        // サーバへのPOST開始
        string response = string.Empty;
        // Post receives an empty extra path, the header name and key, the form values and the file
        // list; its return code decides how the body is parsed.
        retcd = Post(string.Empty, HeadKey, accessKey, values, out response, out errLogMsg,files);
        // An empty body leaves json as the blank object made at the start, whatever retcd is.
        if (!string.IsNullOrEmpty(response))
        {
          json = SetCorrectPreviousAppSetInfo(retcd, response);
        }
      }
      catch (Exception ex)
      {
        // Any exception, including one from reading the file or parsing JSON, is reported as
        // ServerError with the full exception text.
        errLogMsg = ex.ToString();
        retcd = PSErrCode.ServerError;
      }
      // 電子証明書送信終了時削除
      if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
      {
        // Runs after the catch, so in cert mode it happens whether the request succeeded, failed
        // or threw.
        DeleteFile();
      }
      return retcd;
    }

    /// <summary>
    /// サーバーからの返却値をセット
    /// </summary>
    /// <param name="argErrCode"></param>
    /// <param name="response"></param>
    /// <returns></returns>
    private PSCorrectPreviousAppSetInfo SetCorrectPreviousAppSetInfo(PSErrCode argErrCode, string response)
    {
      // SET戻り値宣言
      var ret = new PSCorrectPreviousAppSetInfo();
      // Every string starts empty and errorCount starts at 0, so fields a branch does not fill are
      // never null; a status other than OK, 400, 403 or 500 returns this blank object.
      ret.title = string.Empty;
      ret.detail = string.Empty;
      ret.access_key = string.Empty;
      ret.self_href = string.Empty;
      ret.reference_href = string.Empty;
      ret.temporary_reference_number = string.Empty;
      ret.errorCount = 0;

      // メッセージリスト宣言
      var procs = new List<PSError>();

      // ステータス200
      if (argErrCode == PSErrCode.OK)
      {
        // OK branch: title and detail come from metadata, the link from _links and the temporary
        // reference number from result. A missing nested object throws, and that exception reaches
        // the caller's catch.
        var resJson =
          JsonConvert.DeserializeObject<PSCorrectPreviousAppSet.ResponseObject200>(response);
        if (resJson != null)
        {
          ret.title = resJson.metadata.title;
          ret.detail = resJson.metadata.detail;
          var accessKey = resJson.metadata.access_key;
          // The returned key is stored globally before it is copied into the result, so later
          // requests send it.
          PSAccessKeyManager.AccessKey = accessKey;
          ret.access_key = accessKey;
          ret.self_href = resJson._links.self.href;
          ret.reference_href = resJson._links.reference.href;
          ret.temporary_reference_number = resJson.result.temporary_reference_number;
        }
        // ステータス400
      }
      else if (argErrCode == PSErrCode.NGBadRequest)
      {
        // 400 branch: besides title, detail and the self link, errorCount is set to the number of
        // errors the server listed.
        var errorJsons =
          JsonConvert.DeserializeObject<PSCorrectPreviousAppSet.ResponseObject400>(response);
        if (errorJsons != null)
        {
          ret.title = errorJsons.title;
          ret.detail = errorJsons.detail;
          ret.self_href = errorJsons._links.self.href;
          if (errorJsons.errors != null && errorJsons.errors.Count > 0)
          {
            ret.errorCount = errorJsons.errors.Count;
            var err = new PSError();
            foreach (var item in errorJsons.errors)
            {
              err.code = item.code;
              err.message = item.message;
              procs.Add(err);
            }
            ret.correctPreviousAppSetErrors = procs.ToArray();
          }
        }
        //ステータス403・500
      }
      else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
      {
        // 403 and 500 share one shape that carries only title, detail and the self link.
        var errorJsons =
          JsonConvert.DeserializeObject<PSCorrectPreviousAppSet.ResponseObject403_500>(response);
        if (errorJsons != null)
        {
          ret.title = errorJsons.title;
          ret.detail = errorJsons.detail;
          ret.self_href = errorJsons._links.self.href;
        }
      }
      return ret;
    }

  }
}
