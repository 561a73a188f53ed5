/*
 * Queries the progress of an application by its temporary reference number. GetReferenceNumber
 * sends a GET carrying the shared access key, and SetReferenceNumberInfo turns the reply into a
 * PSReferenceNumberInfo. On a 200 reply it also stores the returned access key for the next
 * request. A 200 reply reports the reference number and whether processing has finished, and it
 * can still carry three kinds of error: general, per input item, and per attachment. Each kind is
 * copied into its own array with its own count.
 */
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System;
using System.Collections.Generic;

namespace Evnevo.PrivateService.API
{
    class ReferenceNumber : RestClient
    {
        private const

        string scheme = "Application/api/v1/inquiries/reference_number";

        /// <summary>
        /// The number is handed to the base constructor with the endpoint path. The header name set
        /// here is used when Get sends the access key.
        /// </summary>
        public ReferenceNumber(string temporary_reference_number)
            : base(scheme, temporary_reference_number)
        {
            HeadKey = "X-Access-Key";
        }

        /// <summary>
        /// Returns Get's status, or ServerError with the exception text if anything throws. An
        /// empty body leaves json default, with null strings.
        /// </summary>
        public PSErrCode GetReferenceNumber(out PSReferenceNumberInfo json, out string errLogMsg)
        {
            errLogMsg = string.Empty;
            json = default(PSReferenceNumberInfo);
            PSErrCode ret = PSErrCode.OK;
            try
            {
                // Must already hold a key from an earlier successful call, and this call replaces
                // it if it succeeds.
                string reqHeadVal = PSAccessKeyManager.AccessKey;
                string response = string.Empty;

                ret = Get(string.Empty, HeadKey, reqHeadVal, out response, out errLogMsg);

                // 取得できなくてもとりあえずJSON解析へ
                if (!string.IsNullOrEmpty(response))
                {
                    json = SetReferenceNumberInfo(ret, response);
                }
            }
            catch (Exception ex)
            {
                errLogMsg = ex.ToString();
                ret = PSErrCode.ServerError;
            }

            return ret;
        }

        /// <summary>
        /// Strings start as "", counts at 0 and finished at false, so an error or unhandled status
        /// never reads as finished.
        /// </summary>
        PSReferenceNumberInfo SetReferenceNumberInfo(PSErrCode argErrCode, string response)
        {
            PSReferenceNumberInfo refinfo;
            refinfo = default(PSReferenceNumberInfo);
            refinfo.title = string.Empty;
            refinfo.detail = string.Empty;
            refinfo.access_key = string.Empty;
            refinfo.self_href = string.Empty;
            refinfo.result_reference_number = string.Empty;
            refinfo.result_reference_finished = false;
            refinfo.errorCount = 0;
            refinfo.unityInputErrorCount = 0;
            refinfo.unityAttachmentErorsCount = 0;

            List<PSUnityInputError> unityInputList = new List<PSUnityInputError>();
            List<PSUnityAttachmentError> unityAttachmentList = new List<PSUnityAttachmentError>();
            List<PSError> errList = new List<PSError>();

            if (argErrCode == PSErrCode.OK)
            {
                PSReferenceNumber.ResponseObject200 okres = JsonConvert.DeserializeObject<PSReferenceNumber.ResponseObject200>(response);

                if (okres != null)
                {
                    refinfo.title = okres.metadata.title;
                    refinfo.detail = okres.metadata.detail;
                    string akey = okres.metadata.access_key;
                    // The next request from any client sends this new key.
                    PSAccessKeyManager.AccessKey = akey;
                    refinfo.access_key = akey;
                    refinfo.self_href = okres._links.self.href;
                    refinfo.result_reference_number = okres.result.reference_number;
                    refinfo.result_reference_finished = okres.result.finished;
                    // エラー
                    if (okres.errors != null && okres.errors.Count > 0)
                    {
                        refinfo.errorCount = okres.errors.Count;
                        PSError _error;
                        _error = default(PSError);
                        foreach (PSReferenceNumber.Errors error in okres.errors)
                        {
                            _error.code = error.code;
                            _error.message = error.message;
                            errList.Add(_error);
                        }

                        refinfo.referenceNumberErrors = errList.ToArray();
                    }

                    // 項目エラー
                    if (okres.unity_input_errors != null && okres.unity_input_errors.Count > 0)
                    {
                        refinfo.unityInputErrorCount = okres.unity_input_errors.Count;
                        // Value-type local reused for each entry, and each Add stores its own
                        // copy.
                        PSUnityInputError _error;
                        _error = default(PSUnityInputError);
                        foreach (PSReferenceNumber.UnityInputErrors error in okres.unity_input_errors)
                        {
                            _error.item_id = error.item_id;
                            _error.code = error.code;
                            _error.message = error.message;
                            unityInputList.Add(_error);
                        }

                        refinfo.unityInputErrors = unityInputList.ToArray();
                    }

                    // 添付ファイルエラー
                    if (okres.unity_attachment_errors != null && okres.unity_attachment_errors.Count > 0)
                    {
                        refinfo.unityAttachmentErorsCount = okres.unity_attachment_errors.Count;
                        PSUnityAttachmentError _error;
                        _error = default(PSUnityAttachmentError);
                        foreach (PSReferenceNumber.UnityAttachmentErrors error in okres.unity_attachment_errors)
                        {
                            _error.item_id = error.item_id;
                            _error.code = error.code;
                            _error.message = error.message;
                            unityAttachmentList.Add(_error);
                        }

                        refinfo.unityAttachmentErrors = unityAttachmentList.ToArray();
                    }
                }
            }
            else if (argErrCode == PSErrCode.NGBadRequest)
            {
                // A 400 reply fills the same referenceNumberErrors array as a 200 reply, while the
                // item and attachment lists stay empty.
                PSReferenceNumber.ResponseObject400 nkres400 = JsonConvert.DeserializeObject<PSReferenceNumber.ResponseObject400>(response);

                if (nkres400 != null)
                {
                    refinfo.title = nkres400.title;
                    refinfo.detail = nkres400.detail;
                    refinfo.self_href = nkres400._links.self.href;

                    // エラー
                    if (nkres400.errors != null && nkres400.errors.Count > 0)
                    {
                        refinfo.errorCount = nkres400.errors.Count;
                        PSError _error;
                        _error = default(PSError);
                        foreach (PSReferenceNumber.Errors error in nkres400.errors)
                        {
                            _error.code = error.code;
                            _error.message = error.message;
                            errList.Add(_error);
                        }

                        refinfo.referenceNumberErrors = errList.ToArray();
                    }
                }
            }
            else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
            {
                // 403 and 500 keep only title, detail and self link, and leave the stored access
                // key unchanged.
                PSReferenceNumber.ResponseObject403_500 nkres = JsonConvert.DeserializeObject<PSReferenceNumber.ResponseObject403_500>(response);

                if (nkres != null)
                {
                    refinfo.title = nkres.title;
                    refinfo.detail = nkres.detail;
                    refinfo.self_href = nkres._links.self.href;
                }
            }

            return refinfo;
        }
    }
}
