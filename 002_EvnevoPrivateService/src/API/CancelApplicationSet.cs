/*
 * Posts a withdrawal request for an application set, identified by oss_type, reference_number and
 * procedure_code, with a cancel reason. The current access key goes in an X-Access-Key header.
 * RestClient.Post builds the multipart body from the form fields, and SetCancelAppSetInfo turns
 * the response into a PSCancelAppSetInfo by status code. On a 200 response the access key in
 * metadata replaces PSAccessKeyManager.AccessKey, and any follow-up procedures listed by the
 * server are copied into an array. No files are sent, so this call creates and removes no
 * temporary files.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

// 申請書取下処理APIコール
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using Newtonsoft.Json;

namespace Evnevo.PrivateService.API
{
	/// <summary>
  /// 申請書取下処理APIコール
  /// </summary>
  internal class CancelApplicationSet : RestClient
  {
    #region --- 定数定義 ---

    private const string scheme = "Application/api/v1/apply/cancel_application_set";

    #endregion //--- 定数定義 ---

    #region --- コンストラクタ ---

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CancelApplicationSet() : base(scheme)
    {
      // Post adds the header only when both HeadKey and the passed value are non-empty, so this
      // assignment is what lets the access key travel as the X-Access-Key header.
      this.HeadKey = "X-Access-Key";
    }

    #endregion //--- コンストラクタ ---

    #region --- メソッド ---

    /// <summary>
    /// 申請書取下処理
    /// </summary>
    /// <param name="oss_type">OSSタイプ</param>
    /// <param name="reference_number">OSS整理番号</param>
    /// <param name="procedure_code">申請手続等のコード</param>
    /// <param name="cancel_reason">取下情報</param>
    /// <param name="json">取得情報</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode CancelAppSet(string oss_type,
                                   string reference_number,
                                   string procedure_code,
                                   string cancel_reason,
                                   out PSCancelAppSetInfo json, out string errLogMsg)
    {
      // Out values are set before the try so the catch can return ServerError with json at its
      // default.
      errLogMsg = string.Empty;                     // エラーコード詳細
      json = default(PSCancelAppSetInfo);           // 取得情報

      PSErrCode Ret = PSErrCode.OK;                 // 接続結果

      try
      {
        // 署名参照キー参照
        string headVal = PSAccessKeyManager.AccessKey;

        // パラメータを作成する
        NameValueCollection values = new NameValueCollection();

        // The first three fields are sent as given; only cancel_reason is percent-encoded.
        values.Add("oss_type", oss_type);
        values.Add("reference_number", reference_number);
        values.Add("procedure_code", procedure_code);
        // Uri.EscapeDataString encodes UTF-8 bytes, so a reason of 取下 becomes %E5%8F%96%E4%B8%8B
        // and a space becomes %20; a null reason throws and ends as ServerError.
        cancel_reason = Uri.EscapeDataString(cancel_reason);
        values.Add("cancel_reason", cancel_reason);                 // エンコードが必要(Encording=UTF-8)

        // リクエスト
        string res = string.Empty;
        // An empty query sends the request to CallApi with no query string, and null files means
        // the body holds only the four field parts plus the closing boundary.
        Ret = this.Post(string.Empty,
                       HeadKey,
                       headVal,
                       values,
                       out res,
                       out errLogMsg,
                       null);

        // Error bodies are parsed too, so a 400 still yields its title, detail and error list.
        if (!string.IsNullOrEmpty(res))
        {
          // 取得情報設定
          json = SetCancelAppSetInfo(Ret, res);
        }
      }
      catch (Exception ex)
      {
        errLogMsg = ex.ToString();
        Ret = PSErrCode.ServerError;
      }

      return Ret;
    }

    #endregion //--- メソッド ---

    /// <summary>
    /// 申請書取下処理の結果取得情報設定
    /// </summary>
    /// <param name="argErrCode">リターンコード</param>
    /// <param name="response">レスポンス文字列</param>
    /// <returns>申請書取下処理の結果取得情報</returns>
    private PSCancelAppSetInfo SetCancelAppSetInfo(PSErrCode argErrCode, string response)
    {
      // Starts with empty strings, zero counts and no arrays, so unhandled codes such as
      // NGExpiredTime return this blank object.
      PSCancelAppSetInfo CancelAppSetInfo = new PSCancelAppSetInfo();

      //取得情報初期化
      CancelAppSetInfo.title = string.Empty;
      CancelAppSetInfo.detail = string.Empty;
      CancelAppSetInfo.self_href = string.Empty;
      CancelAppSetInfo.access_key = string.Empty;

      List<PSFollowProcedure> followprocList = new List<PSFollowProcedure>();
      List<PSError> errList = new List<PSError>();

      CancelAppSetInfo.followProcCount = 0;
      CancelAppSetInfo.errorCount = 0;

      if (argErrCode == PSErrCode.OK)
      {
        // 取得情報設定
        PSCancelAppSet.ResponseObject200 ResponseObject200 = JsonConvert.DeserializeObject<PSCancelAppSet.ResponseObject200>(response);

        if (ResponseObject200 != null)
        {
          CancelAppSetInfo.title = ResponseObject200.metadata.title;
          CancelAppSetInfo.detail = ResponseObject200.metadata.detail;

          // Unlike the authentication calls, this response carries the new access key in metadata
          // rather than result; it still overwrites the shared key so the next request sends it.
          string access_key = ResponseObject200.metadata.access_key;
          // 署名参照キー参照
          PSAccessKeyManager.AccessKey = access_key;

          CancelAppSetInfo.access_key = access_key;
          CancelAppSetInfo.self_href = ResponseObject200._links.self.href;

          // followProcCount counts the server's follow_procedures entries; when the list is null
          // or empty the count stays zero.
          if (ResponseObject200.result.follow_procedures != null && ResponseObject200.result.follow_procedures.Count > 0 )
					{
            CancelAppSetInfo.followProcCount = ResponseObject200.result.follow_procedures.Count;

            PSFollowProcedure followproc = new PSFollowProcedure();
            foreach(PSCancelAppSet.Follow_procedures follow in ResponseObject200.result.follow_procedures)
						{
              followproc.submission_name = follow.submission_name;
              followproc.procedure_name = follow.procedure_name;
              followproc.procedure_code = follow.procedure_code;
              followprocList.Add(followproc);
						}

          }
          // On a parsed 200 response follow_procedures is always set, to an empty array when there
          // were none, so callers can iterate it without a null check.
          CancelAppSetInfo.follow_procedures = followprocList.ToArray();
        }
      }
      else if (argErrCode == PSErrCode.NGBadRequest)          // 入力パラメータエラー
      {
        PSCancelAppSet.ResponseObject400 ResponseObject400 = JsonConvert.DeserializeObject<PSCancelAppSet.ResponseObject400>(response);

        if (ResponseObject400 != null)
        {
          CancelAppSetInfo.title = ResponseObject400.title;
          CancelAppSetInfo.detail = ResponseObject400.detail;
          CancelAppSetInfo.self_href = ResponseObject400._links.self.href;

          // cancelAppErrors is set only when the 400 body lists at least one error.
          if (ResponseObject400.errors != null && ResponseObject400.errors.Count > 0)
          {
            CancelAppSetInfo.errorCount = ResponseObject400.errors.Count;

            PSError error = new PSError();
            foreach (PSCancelAppSet.Errors err in ResponseObject400.errors)
            {
              error.code = err.code;
              error.message = err.message;
              errList.Add(error);
            }
            CancelAppSetInfo.cancelAppErrors = errList.ToArray();
          }
        }
      }
      else if (argErrCode == PSErrCode.NGForbidden ||           // 権限エラー
              argErrCode == PSErrCode.NGInternalServerError     // サーバエラー
            )
      {
        // 403 and 500 bodies fill only title, detail and self_href.
        PSCancelAppSet.ResponseObject403_500 ResponseObject403_500 = JsonConvert.DeserializeObject<PSCancelAppSet.ResponseObject403_500>(response);

        if (ResponseObject403_500 != null)
        {
          CancelAppSetInfo.title = ResponseObject403_500.title;
          CancelAppSetInfo.detail = ResponseObject403_500.detail;
          CancelAppSetInfo.self_href = ResponseObject403_500._links.self.href;
        }
      }

      return CancelAppSetInfo;
    }
  }
}
