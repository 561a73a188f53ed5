/*
 * Retrieves the applications under one reference number with a GET and converts the reply into a
 * PSListAppInfo. The constructor gives RestClient the inquiry path and the reference number.
 * GetListApp sends the percent-escaped access key, and SetListAppInfo picks a response shape by
 * status code. A successful reply is flattened procedure by procedure: edit and cancel datetimes
 * become string arrays, each message gets its own PSMessage, and nullable strings become empty.
 * The key in that reply replaces the one held by PSAccessKeyManager.
 */
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System;
using System.Collections.Generic;

namespace Evnevo.PrivateService.API
{
  /// <summary>
  /// 申請書一覧取得（申請単位）
  /// </summary>
  internal class ListApp : RestClient
  {
    /// <summary>
    /// ベースとなるURL
    /// </summary>
    private const string scheme = "Application/api/v1/inquiries/list_applications";
    /// <summary>
    /// reference_number goes to the base constructor together with the path; nothing else in this
    /// class uses it.
    /// </summary>
    public ListApp(string reference_number) :
      base(scheme, reference_number)
    {
      // キーヘッダ名をデフォルト設定で設定する
      HeadKey = "X-Access-Key";
    }

    /// <summary>
    /// 申請書一覧取得
    /// </summary>
    /// <param name="json">json文字列</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode GetListApp(out PSListAppInfo json, out string errLogMsg)
    {
      // Out values are set first, so every return path leaves a message string and a non-null info
      // object.
      errLogMsg = string.Empty;
      json = new PSListAppInfo();

      var retcd = PSErrCode.OK;
      try
      {
        // Unlike the other requests in these files, the stored key is percent-escaped before it is
        // sent; a null key makes Uri.EscapeDataString throw, which becomes ServerError.
        string accessKey = Uri.EscapeDataString(PSAccessKeyManager.AccessKey);
        // サーバへのGET開始
        string response = string.Empty;
        // The first argument is empty, so no query string is added beyond what the constructor set
        // up.
        retcd = Get(string.Empty, HeadKey, accessKey, out response, out errLogMsg);
        // With an empty body, json stays the blank object created above.
        if (!string.IsNullOrEmpty(response))
        {
          json = SetListAppInfo(retcd, response);
        }
      }
      catch (Exception ex)
      {
        // Parsing failures, such as a missing nested object in the reply, land here as
        // ServerError.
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
    private PSListAppInfo SetListAppInfo(PSErrCode argErrCode, string response)
    {
      // SET戻り値宣言
      var ret = new PSListAppInfo();
      // Every scalar field gets a default of an empty string or a zero count; a status outside OK,
      // 400, 403 and 500 returns exactly these defaults.
      ret.title = string.Empty;
      ret.detail = string.Empty;
      ret.access_key = string.Empty;
      ret.self_href = string.Empty;
      ret.parent_href = string.Empty;
      ret.reference_number = string.Empty;
      ret.transmit_datetime = string.Empty;
      ret.corporate_name = string.Empty;
      ret.representative = string.Empty;
      ret.procedureCount = 0;
      ret.errorCount = 0;

      // ステータス200
      if (argErrCode == PSErrCode.OK)
      {
        var resJson =
          JsonConvert.DeserializeObject<PSListApp.ResponseObject200>(response);
        if (resJson != null)
        {
          ret.title = resJson.metadata.title;
          ret.detail = resJson.metadata.detail;
          var accessKey = resJson.metadata.access_key;
          // The key from the reply is stored globally, so the next request sends this key.
          PSAccessKeyManager.AccessKey = accessKey;
          ret.access_key = accessKey;
          ret.self_href = resJson._links.self.href;
          ret.parent_href = resJson._links.parent.href;
          ret.reference_number = resJson.result.reference_number;
          ret.transmit_datetime = resJson.result.transmit_datetime;
          ret.corporate_name = resJson.result.corporate_name;
          ret.representative = resJson.result.representative;
          // _embedded itself is not null-checked, only the procedures list is; procedureCount
          // stays 0 when that list is null or empty.
          if (resJson.result._embedded.procedures != null &&
            resJson.result._embedded.procedures.Count > 0)
          {
            ret.procedureCount = resJson.result._embedded.procedures.Count;
            var procedures = new List<PSProcedure>();
            foreach (var procedure in resJson.result._embedded.procedures)
            {
              // The three counts are read before any field is copied and are passed to the
              // PSProcedure constructor. Each of these lists must be present, or reading its Count
              // throws.
              var editCount = procedure.edit_procedure_transmit_datetimes.Count;
              var cancelCount = procedure.cancel_procedure_transmit_datetimes.Count;
              var messagesCount = procedure._embedded.messages.Count;
              var oneProcedure = new PSProcedure(editCount, cancelCount, messagesCount);

              oneProcedure.submission_name = procedure.submission_name;
              oneProcedure.procedure_name = procedure.procedure_name;
              oneProcedure.procedure_code = procedure.procedure_code;
              oneProcedure.procedure_transmit_datetime =
                procedure.procedure_transmit_datetime == null ?
                string.Empty : procedure.procedure_transmit_datetime;
              // Each datetimes entry becomes one string, in response order; for example, two edits
              // give a two-element array.
              if (editCount > 0)
              {
                var list = new List<string>();
                foreach (var resEdit in procedure.edit_procedure_transmit_datetimes)
                {
                  list.Add(resEdit.datetimes);
                }
                oneProcedure.edit_procedure_transmit_datetimes = list.ToArray();
              }
              if (cancelCount > 0)
              {
                var list = new List<string>();
                foreach (var resCancel in procedure.cancel_procedure_transmit_datetimes)
                {
                  list.Add(resCancel.datetimes);
                }
                oneProcedure.cancel_procedure_transmit_datetimes = list.ToArray();
              }
              // Nullable text fields are normalized to empty strings, while the status and cancel
              // flags are copied as they arrive.
              oneProcedure.procedure_end_datetime = procedure.procedure_end_datetime == null ?
                string.Empty : procedure.procedure_end_datetime;
              oneProcedure.agency_number_name = procedure.agency_number_name == null ?
                string.Empty : procedure.agency_number_name;
              oneProcedure.agency_number = procedure.agency_number == null ?
                string.Empty : procedure.agency_number;
              oneProcedure.status_code = procedure.status_code;
              oneProcedure.status_name = procedure.status_name;
              oneProcedure.cancel_availability = procedure.cancel_availability;
              oneProcedure.cancel_cause_availability = procedure.cancel_cause_availability;
              oneProcedure.cancel_contact_name = procedure.cancel_contact_name == null ?
                string.Empty : procedure.cancel_contact_name;
              // A new PSMessage is built for each message, and a null document_id is turned into
              // an empty string.
              if (messagesCount > 0)
              {
                var messages = new List<PSMessage>();
                foreach (var resMessage in procedure._embedded.messages)
                {
                  var message = new PSMessage();
                  message.message_id = resMessage.message_id;
                  message.message_type = resMessage.message_type;
                  message.new_arrivals = resMessage.new_arrivals;
                  message.datetime = resMessage.datetime;
                  message.messages_title = resMessage.title;
                  message.document_id = resMessage.document_id == null ?
                    string.Empty : resMessage.document_id;
                  message.messages_self_href = resMessage._links.self.href;
                  // A message without a document link gets an empty download href, and so does one
                  // whose link has no href.
                  if (resMessage._links.document != null)
                  {
                    message.messages_download_href = resMessage._links.document.href == null ?
                    string.Empty : resMessage._links.document.href;
                  }
                  else
                  {
                    message.messages_download_href = string.Empty;
                  }
                  // 一つのメッジセージをリストに詰める
                  messages.Add(message);
                }
                // 全てのメッセージをリストに詰める
                oneProcedure.procMessages = messages.ToArray();
              }
              // 一つの手続きをリストに追加
              procedures.Add(oneProcedure);
            }
            // 全ての手続きをリストに入れ戻す
            ret.listAppProcedures = procedures.ToArray();
          }
        }
        // ステータス400
     }
      else if (argErrCode == PSErrCode.NGBadRequest)
      {
        // 400 branch: errorCount is the number of server errors, and title, detail and the self
        // link are copied.
        var errorJsons =
          JsonConvert.DeserializeObject<PSListApp.ResponseObject400>(response);
        if (errorJsons != null)
        {
          ret.title = errorJsons.title;
          ret.detail = errorJsons.detail;
          ret.self_href = errorJsons._links.self.href;
          if (errorJsons.errors != null && errorJsons.errors.Count > 0)
          {
            ret.errorCount = errorJsons.errors.Count;
            var list = new List<PSError>();
            var err = new PSError();
            foreach (var error in errorJsons.errors)
            {
              err.code = error.code;
              err.message = error.message;
              list.Add(err);
            }
            ret.listAppErrors = list.ToArray();
          }
        }
        //ステータス403・500
      }
      else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
      {
        // 403 and 500 share one shape that carries only title, detail and the self link.
        var errorJsons =
          JsonConvert.DeserializeObject<PSListApp.ResponseObject403_500>(response);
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
