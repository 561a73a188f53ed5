/*
 * Runs the browser-based user authentication against the gbiz_id authenticate_user endpoint. It
 * builds the endpoint URL with the current access key as its query, shows it in a modal
 * BrowserFrm, and reads back the status code and response text the form leaves behind.
 * SetGbizIdAuthUserInfo parses that text into a PSGbizIdAuthUserInfo whose shape depends on the
 * status code. A successful response replaces PSAccessKeyManager.AccessKey, the shared key the
 * other API calls read before they send, so later calls use the key from the latest successful
 * response.
 */
using System;
using System.Collections.Generic;

// ジーアーセス連携WEBページのWEB使用者認証APIコール
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using Newtonsoft.Json;

namespace Evnevo.PrivateService.API
{
  /// <summary>
  /// ジーアーセス連携WEBページのWEB使用者認証APIコール
  /// </summary>
  internal class AuthGbusinessID : RestClient
  {
    #region --- 定数定義 ---

    /// <summary>
    /// Appended to Settings.baseurl by the RestClient constructor, giving baseurl + "/" + this path
    /// as CallApi.
    /// </summary>
    private const string scheme = "Application/api/v1/accounts/gbiz_id/authenticate_user";

    #endregion //--- 定数定義 ---

    #region --- コンストラクタ ---

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AuthGbusinessID() : base(scheme) { }

    #endregion //--- コンストラクタ ---

    #region --- メソッド ---

    /// <summary>
    /// ジーアーセス連携WEBページをブラウザ表示
    /// </summary>
    /// <param name="json">取得情報</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode GetAuthGbusinessID(out PSGbizIdAuthUserInfo json, out string errLogMsg)
    {
      // Both out values are set first so every return path, including the catch, hands the caller
      // defined values; json stays at this default when the form returns no text or parsing
      // throws.
      errLogMsg = string.Empty;                     // エラーコード詳細
      json = default(PSGbizIdAuthUserInfo);         // 取得情報

      PSErrCode Ret = PSErrCode.OK;                 // 接続結果

      try
      {
        // リクエストURLを生成する
        string queryParam = string.Format(_PRMFMT, "access_key", PSAccessKeyManager.AccessKey);
        UriBuilder uri;

        if (!string.IsNullOrEmpty(queryParam))
        {
          // With an access key of abc the query becomes access_key=abc, and the URI is CallApi
          // followed by ?access_key=abc.
          uri = new UriBuilder(this.CallApi) { Query = queryParam };
        }
        else
        {
          uri = new UriBuilder(this.CallApi);
        }

        // WEB使用者認証WEBページをブラウズ
        BrowserFrm frm = new BrowserFrm();
        frm.LoginUri = uri.Uri;
        // ShowDialog blocks until the form closes, so errCode and result read below are the values
        // the form set while it was open.
        frm.ShowDialog();
        Ret = frm.errCode;

        // 結果取得
        string result = frm.result;
        // The form is disposed only after its result has been copied out; an exception from
        // ShowDialog skips this line and goes to the catch.
        frm.Dispose();

        // An empty result leaves json at its default while Ret still carries the form's code.
        if (!string.IsNullOrEmpty(result))
        {

          // リダイレクトURL設定
          Settings.redirect_url = string.Empty;

          if (string.IsNullOrEmpty(Settings.redirect_url))
          {
            json = SetGbizIdAuthUserInfo(Ret, result);
          }
          else
          {
            new PSRedirectInfo(result, out json);
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception, including a parse failure inside SetGbizIdAuthUserInfo, is reported as
        // ServerError with the full exception text for logging.
        errLogMsg = ex.ToString();
        Ret = PSErrCode.ServerError;
      }

      return Ret;
    }

    #endregion //--- メソッド ---

    /// <summary>
    /// WEB使用者認証APIコールの結果取得情報設定
    /// </summary>
    /// <param name="argErrCode">リターンコード</param>
    /// <param name="response">レスポンス文字列</param>
    /// <returns>ジーアーセス連携WEBページのWEB使用者認証APIコールの結果取得情報</returns>
    private PSGbizIdAuthUserInfo SetGbizIdAuthUserInfo(PSErrCode argErrCode, string response)
    {
      // Every text field starts empty and errorCount at zero, so codes not handled below, such as
      // NGExpiredTime or ServerError, return this empty object rather than null.
      PSGbizIdAuthUserInfo GbizIdAuthUserInfo = new PSGbizIdAuthUserInfo();

      //取得情報初期化
      GbizIdAuthUserInfo.title = string.Empty;
      GbizIdAuthUserInfo.detail = string.Empty;
      GbizIdAuthUserInfo.self_href = string.Empty;
      GbizIdAuthUserInfo.result_access_key = string.Empty;
      GbizIdAuthUserInfo.errorCount = 0;

      List<PSError> errList = new List<PSError>();

      // Each status code has its own JSON shape: 200 nests title and detail under metadata, while
      // 400, 403 and 500 carry them at the top level.
      if (argErrCode == PSErrCode.OK)
      {
        // 取得情報設定
        PSGbizIdAuthUser.ResponseObject200 ResponseObject200 = JsonConvert.DeserializeObject<PSGbizIdAuthUser.ResponseObject200>(response);

        if (ResponseObject200 != null)
        {
          GbizIdAuthUserInfo.title = ResponseObject200.metadata.title;
          GbizIdAuthUserInfo.detail = ResponseObject200.metadata.detail;
          // These dereferences assume metadata, _links.self and result are present; a missing one
          // throws NullReferenceException, which the caller's catch turns into ServerError.
          GbizIdAuthUserInfo.self_href = ResponseObject200._links.self.href;

          // The returned key overwrites the shared PSAccessKeyManager.AccessKey before it is
          // copied into the result, so the next API call sends this new key.
          string access_key = ResponseObject200.result.access_key;
          // 署名参照キー参照
          PSAccessKeyManager.AccessKey = access_key;

          GbizIdAuthUserInfo.result_access_key = access_key;
        }

      }
      else if (argErrCode == PSErrCode.NGBadRequest)           // 入力パラメータエラー
      {
        PSGbizIdAuthUser.ResponseObject400 ResponseObject400 = JsonConvert.DeserializeObject<PSGbizIdAuthUser.ResponseObject400>(response);

        if (ResponseObject400 != null)
        {
          GbizIdAuthUserInfo.title = ResponseObject400.title;
          GbizIdAuthUserInfo.detail = ResponseObject400.detail;
          GbizIdAuthUserInfo.self_href = ResponseObject400._links.self.href;

          // errorCount mirrors the number of entries in the errors array; it stays zero and
          // gbizAuthUserErrors stays unset when the array is null or empty.
          if (ResponseObject400.errors != null && ResponseObject400.errors.Count > 0)
          {
            GbizIdAuthUserInfo.errorCount = ResponseObject400.errors.Count;

            PSError error = new PSError();
            foreach (PSGbizIdAuthUser.Errors err in ResponseObject400.errors)
            {
              error.code = err.code;
              error.message = err.message;
              errList.Add(error);
            }
            GbizIdAuthUserInfo.gbizAuthUserErrors = errList.ToArray();
          }
        }
      }
      else if (argErrCode == PSErrCode.NGForbidden ||           // 権限エラー
              argErrCode == PSErrCode.NGInternalServerError     // サーバエラー
            )
      {
        // 403 and 500 share one response shape and fill only title, detail and self_href.
        PSGbizIdAuthUser.ResponseObject403_500 ResponseObject403_500 = JsonConvert.DeserializeObject<PSGbizIdAuthUser.ResponseObject403_500>(response);

        if (ResponseObject403_500 != null)
        {
          GbizIdAuthUserInfo.title = ResponseObject403_500.title;
          GbizIdAuthUserInfo.detail = ResponseObject403_500.detail;
          GbizIdAuthUserInfo.self_href = ResponseObject403_500._links.self.href;
        }
      }

      return GbizIdAuthUserInfo;
    }
  }
}
