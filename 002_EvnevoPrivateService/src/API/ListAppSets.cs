/*
 * Searches application sets by transmit date range, remarks, reference numbers and procedure name,
 * using a GET with a query string, and maps the reply into a PSListAppSetsInfo. GetListAppSets
 * formats five name and value pairs with the base class's _PRMFMT, joins them with '&' and passes
 * them to Get with the stored access key. SetListAppSetsInfo reads the status code to pick a
 * response shape. On success, each result's statuses and messages are copied into arrays, and the
 * returned key replaces the one in PSAccessKeyManager.
 */
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System;
using System.Collections.Generic;

namespace Evnevo.PrivateService.API
{
  /// <summary>
  /// 申請書セット一覧取得
  /// </summary>
  internal class ListAppSets : RestClient
  {
    /// <summary>
    /// ベースとなるURL
    /// </summary>
    private const string scheme = "Application/api/v1/inquiries/list_application_sets";
    /// <summary>
    /// No id is given to the base constructor; filtering is done through the query string instead.
    /// </summary>
    public ListAppSets() :
      base(scheme, null)
    {
      // キーヘッダ名をデフォルト設定で設定する
      HeadKey = "X-Access-Key";
    }

    /// <summary>
    /// 申請書セット一覧取得
    /// </summary>
    /// <param name="transmit_datetime_from"></param>
    /// <param name="transmit_datetime_to"></param>
    /// <param name="remarks"></param>
    /// <param name="reference_numbers"></param>
    /// <param name="procedure_name"></param>
    /// <param name="json">json文字列</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode GetListAppSets(string transmit_datetime_from, string transmit_datetime_to,
      string remarks, string reference_numbers, string procedure_name,
      out PSListAppSetsInfo json, out string errLogMsg)
    {
      // Out values are set first, so the caller gets an empty message and a non-null info object
      // on every path.
      errLogMsg = string.Empty;
      json = new PSListAppSetsInfo();

      var retcd = PSErrCode.OK;
      try
      {
        // パラメータの作成
        var query = new List<string>();
        // All five parameters are added every time, even when empty. Only remarks and
        // procedure_name are percent-escaped, so the date and reference-number values must already
        // be valid in a query.
        query.Add(string.Format(_PRMFMT, "transmit_datetime_from", transmit_datetime_from));
        query.Add(string.Format(_PRMFMT, "transmit_datetime_to", transmit_datetime_to));
        // Uri.EscapeDataString throws on null, so a null remarks or procedure_name ends in
        // ServerError instead of a request.
        remarks = Uri.EscapeDataString(remarks);
        query.Add(string.Format(_PRMFMT, "remarks", remarks));
        query.Add(string.Format(_PRMFMT, "reference_numbers", reference_numbers));
        procedure_name = Uri.EscapeDataString(procedure_name);
        query.Add(string.Format(_PRMFMT, "procedure_name", procedure_name));
        // Joins the pairs in a fixed order; five pairs give four '&' separators.
        string param = string.Join("&", query.ToArray());

        // リクエスト
        string accessKey = PSAccessKeyManager.AccessKey;
        // サーバへのGET開始
        string response = string.Empty;
        // The joined string is the first argument to Get, and the returned code decides how the
        // body is parsed.
        retcd = Get(param, HeadKey, accessKey, out response, out errLogMsg);
        if (!string.IsNullOrEmpty(response))
        {
          // レスポンスの値を戻り値に格納する
          json = SetListAppSetsInfo(retcd, response);
        }
      }
      catch (Exception ex)
      {
        // Exceptions from escaping, the request or parsing are all reported as ServerError with
        // the exception text.
        errLogMsg = ex.ToString();
        retcd = PSErrCode.ServerError;
      }
      return retcd;
    }

    /// <summary>
    /// サーバーからの返却値をセット
    /// </summary>
    /// <param name="argErrCode"></param>
    /// <param name="response"></param>
    /// <returns></returns>
    private PSListAppSetsInfo SetListAppSetsInfo(PSErrCode argErrCode, string response)
    {
      // SET戻り値宣言
      var ret = new PSListAppSetsInfo();
      // Defaults are empty strings and zero counts, so a status outside OK, 400, 403 and 500
      // returns these values.
      ret.title = string.Empty;
      ret.detail = string.Empty;
      ret.access_key = string.Empty;
      ret.self_href = string.Empty;
      ret.resultset_count = 0;
      ret.errorCount = 0;

      var results = new List<PSListAppSetsResults>();
      var schemaErrors = new List<PSError>();

      // ステータス200
      if (argErrCode == PSErrCode.OK)
      {
        var resJson =
          JsonConvert.DeserializeObject<PSListAppSets.ResponseObject200>(response);

        // 取得できた場合
        if (resJson != null)
        {
          ret.title = resJson.metadata.title;
          ret.detail = resJson.metadata.detail;
          var accessKey = resJson.metadata.access_key;
          // The key from the reply is stored globally, so the next request sends it.
          PSAccessKeyManager.AccessKey = accessKey;
          ret.access_key = accessKey;
          // resultset_count comes from the server's resultset, while listAppSetsResultCount below
          // counts the results actually present in this reply.
          ret.resultset_count = resJson.resultset.count;
          ret.self_href = resJson._links.self.href;
          // results部分をとる
          if (resJson._embedded.results != null && resJson._embedded.results.Count > 0)
          {
            ret.listAppSetsResultCount = resJson._embedded.results.Count;
            // results分for文をまわす
            foreach (var oneResults in resJson._embedded.results)
            {
              // 一つのresultsの宣言
              var result = new PSListAppSetsResults();
              result.transmit_datetime = oneResults.transmit_datetime;
              result.corporate_name = oneResults.corporate_name;
              result.representative = oneResults.representative;
              result.reference_number = oneResults.reference_number;
              result.remarks = oneResults.remarks;

              // status部分取得
              if (oneResults.status != null && oneResults.status.Count > 0)
              {
                // 宣言
                var statuses = new List<PSListAppSetStatus>();
                // 全statusが回ったらlistにjoin
                result.listStatusesCount = oneResults.status.Count;
                // 一つのステータスの宣言
                var status = new PSListAppSetStatus();

                // status部分for文をまわす
                foreach (var state in oneResults.status)
                {
                  status.status_code = state.status_code;
                  status.status_name = state.status_name;
                  statuses.Add(status);
                }
                result.statuses = statuses.ToArray();
              }

              // messages部分取得
              if (oneResults._embedded.messages != null &&
                oneResults._embedded.messages.Count > 0)
              {
                // 宣言
                var messages = new List<PSListAppSetMessages>();
                // 全messageが回ったらlistにjoin
                result.listMessagesCount = oneResults._embedded.messages.Count;
                // 一つのメッセージの宣言
                var message = new PSListAppSetMessages();

                // messages部分for文をまわす
                foreach (var mess in oneResults._embedded.messages)
                {
                  message.message_id = mess.message_id;
                  message.message_type = mess.message_type;
                  message.datetime = mess.datetime;
                  message.title = mess.title;
                  message.procedure_name = mess.procedure_name;
                  // document_id and document_href start empty and are overwritten only when the
                  // reply carries them.
                  message.document_id = string.Empty;
                  if (mess.document_id != null)
                  {
                    message.document_id = mess.document_id;
                  }
                  message.self_href = mess._links.self.href;
                  //_links/document部分取得
                  message.document_href = string.Empty;
                  if (mess._links.document != null)
                  {
                    message.document_href = mess._links.document.href;
                  }
                  messages.Add(message);
                }
                result.messages = messages.ToArray();
              }

              // results部分アドレス詰め
              results.Add(result);
            }
            // 返却
            ret.appSetsResults = results.ToArray();
          }
        }
        // ステータス400
      }
      else if (argErrCode == PSErrCode.NGBadRequest)
      {
        // 400 branch: errorCount is the number of listed errors, and title, detail and the self
        // link are copied.
        var errorJsons =
          JsonConvert.DeserializeObject<PSListAppSets.ResponseObject400>(response);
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
              schemaErrors.Add(err);
            }
            ret.appSetsErrors = schemaErrors.ToArray();
          }
        }
        //ステータス403・500
      }
      else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
      {
        // 403 and 500 share one shape that carries only title, detail and the self link.
        var errorJsons =
            JsonConvert.DeserializeObject<PSListAppSets.ResponseObject403_500>(response);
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
