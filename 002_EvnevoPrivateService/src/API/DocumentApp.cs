/*
 * Fetches the application documents for one document id with a GET and maps the reply into a
 * PSDocumentAppInfo. The constructor passes the id to RestClient together with the inquiry path.
 * GetDocumentApp sends the stored access key in the X-Access-Key header, and SetDocumentAppInfo
 * chooses a response shape from the returned status code. On success, each result's file name,
 * content, verify_sign and certificate fields are copied, with absent certificate fields turned
 * into empty strings. The key from a successful reply replaces the one in PSAccessKeyManager.
 */
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System;
using System.Collections.Generic;

namespace Evnevo.PrivateService.API
{
  /// <summary>
  /// 申請ドキュメント取得
  /// </summary>
  internal class DocumentApp : RestClient
  {
    /// <summary>
    /// ベースとなるURL
    /// </summary>
    private const string scheme = "Application/api/v1/inquiries/document_application";
    /// <summary>
    /// document_id is handed to the base constructor along with the path; this class makes no other
    /// use of it.
    /// </summary>
    public DocumentApp(string document_id) :
      base(scheme, document_id)
    {
      // キーヘッダ名をデフォルト設定で設定する
      HeadKey = "X-Access-Key";
    }

    /// <summary>
    /// ドキュメント取得
    /// </summary>
    /// <param name="json">json文字列</param>
    /// <param name="errLogMsg">エラーメッセージ</param>
    /// <returns></returns>
    public PSErrCode GetDocumentApp(out PSDocumentAppInfo json, out string errLogMsg)
    {
      // The out values are set before the request, so the caller sees an empty message and a
      // non-null info object on every path.
      errLogMsg = string.Empty;
      json = new PSDocumentAppInfo();

      var retcd = PSErrCode.OK;
      try
      {
        // The key is sent as stored, without escaping, whereas ListApp escapes it before sending.
        string accessKey = PSAccessKeyManager.AccessKey;
        // サーバへのGET開始
        string response = string.Empty;
        // The first argument is empty, so no query string is added beyond what the constructor set
        // up.
        retcd = Get(string.Empty, HeadKey, accessKey, out response, out errLogMsg);
        // An empty body leaves json as the blank object regardless of retcd.
        if (!string.IsNullOrEmpty(response))
        {
          json = SetDocumentAppInfo(retcd, response);
        }
      }
      catch (Exception ex)
      {
        // Exceptions, including ones thrown while parsing, become ServerError with the exception
        // text placed in errLogMsg.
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
    private PSDocumentAppInfo SetDocumentAppInfo(PSErrCode argErrCode, string response)
    {
      // Defaults are set before any branch runs: strings empty, errorCount 0 and count -1. A count
      // of -1 therefore tells the caller that no OK resultset was read.
      var ret = new PSDocumentAppInfo();
      ret.title = string.Empty;
      ret.detail = string.Empty;
      ret.access_key = string.Empty;
      ret.self_href = string.Empty;
      ret.parent_href = string.Empty;
      ret.count = -1;
      ret.errorCount = 0;
      // results becomes ret.results only when the OK reply has at least one result; otherwise
      // ret.results keeps whatever PSDocumentAppInfo starts with.
      var results = new List<PSDocumentAppResult>();
      var schemaErrors = new List<PSError>();
      // ステータス200
      if (argErrCode == PSErrCode.OK)
      {
        var resJson =
            JsonConvert.DeserializeObject<PSDocumentApp.ResponseObject200>(response);
        if (resJson != null)
        {
          ret.title = resJson.metadata.title;
          ret.detail = resJson.metadata.detail;
          var accessKey = resJson.metadata.access_key;
          // The returned key is stored globally, so the next request sends it instead of the one
          // used here.
          PSAccessKeyManager.AccessKey = accessKey;
          ret.access_key = accessKey;
          ret.self_href = resJson._links.self.href;
          ret.parent_href = resJson._links.parent.href;
          ret.count = resJson.resultset.count;

          // resJson.results is read without a null check, so a reply without results throws and
          // the caller reports ServerError.
          if (resJson.results.Count > 0)
          {
            foreach (var item in resJson.results)
            {
              var docAppResult = new PSDocumentAppResult();
              docAppResult.file_name = item.file_name;
              docAppResult.file_content = item.file_content;
              docAppResult.verify_sign = item.verify_sign;
              // eeCertificateがnullでなければ
              if (item.eeCertificate != null)
              {
                // Each certificate field falls back to an empty string when it is null. For
                // example, a certificate carrying only issuerDN yields one filled value and six
                // empty strings.
                docAppResult.eeCertificate_issuerAlternativeNames =
                  item.eeCertificate.issuerAlternativeNames == null ?
                  string.Empty : item.eeCertificate.issuerAlternativeNames;
                docAppResult.eeCertificate_subjectAlternativeNames =
                  item.eeCertificate.subjectAlternativeNames == null ?
                  string.Empty : item.eeCertificate.subjectAlternativeNames;
                docAppResult.eeCertificate_issuerDN =
                  item.eeCertificate.issuerDN == null ?
                  string.Empty : item.eeCertificate.issuerDN;
                docAppResult.eeCertificate_subjectDN =
                  item.eeCertificate.subjectDN == null ?
                  string.Empty : item.eeCertificate.subjectDN;
                docAppResult.eeCertificate_serialNumber =
                  item.eeCertificate.serialNumber == null ?
                  string.Empty : item.eeCertificate.serialNumber;
                docAppResult.eeCertificate_notBefore =
                  item.eeCertificate.notBefore == null ?
                  string.Empty : item.eeCertificate.notBefore;
                docAppResult.eeCertificate_notAfter =
                  item.eeCertificate.notAfter == null ?
                  string.Empty : item.eeCertificate.notAfter;
              }
              else
              {
                // Without an end-entity certificate, all seven fields are still set to empty
                // strings, which keeps them non-null.
                docAppResult.eeCertificate_issuerAlternativeNames = string.Empty;
                docAppResult.eeCertificate_subjectAlternativeNames = string.Empty;
                docAppResult.eeCertificate_issuerDN = string.Empty;
                docAppResult.eeCertificate_subjectDN = string.Empty;
                docAppResult.eeCertificate_serialNumber = string.Empty;
                docAppResult.eeCertificate_notBefore = string.Empty;
                docAppResult.eeCertificate_notAfter = string.Empty;
              }
              // caCertificateCount and caCertificates are set only when the list has entries; when
              // it has none they stay at their defaults.
              if (item.caCertificates != null && item.caCertificates.Count > 0)
              {
                docAppResult.caCertificateCount = item.caCertificates.Count;
                var caCertificates = new List<PSCaCertificate>();
                var caCertificate = new PSCaCertificate();
                // caCertificates部分取得
                foreach (var oneCertificate in item.caCertificates)
                {
                  caCertificate.issuerDN = oneCertificate.issuerDN;
                  caCertificate.subjectDN = oneCertificate.subjectDN;
                  caCertificate.serialNumber = oneCertificate.serialNumber;
                  caCertificate.notBefore = oneCertificate.notBefore;
                  caCertificate.notAfter = oneCertificate.notAfter;
                  caCertificates.Add(caCertificate);
                }
                docAppResult.caCertificates = caCertificates.ToArray();
              }
              // Results are appended in the order the response lists them.
              results.Add(docAppResult);
            }
            // results取得
            ret.results = results.ToArray();
          }
        }
        // ステータス400
      }
      else if (argErrCode == PSErrCode.NGBadRequest)
      {
        // 400 branch: errorCount takes the number of listed errors, and title, detail and the self
        // link are copied.
        var errorJsons =
          JsonConvert.DeserializeObject<PSDocumentApp.ResponseObject400>(response);
        if (errorJsons != null)
        {
          ret.title = errorJsons.title;
          ret.detail = errorJsons.detail;
          ret.self_href = errorJsons._links.self.href;
          // エラーメッセージ取得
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
            ret.docAppErrors = schemaErrors.ToArray();
          }
        }
        //ステータス403・500
      }
      else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
      {
        // 403 and 500 share one shape that carries only title, detail and the self link.
        var errorJsons =
            JsonConvert.DeserializeObject<PSDocumentApp.ResponseObject403_500>(response);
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
