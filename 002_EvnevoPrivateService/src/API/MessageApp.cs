/*
 * Fetches one message by id using the current access key and flattens the JSON reply into a
 * PSMessageAppInfo struct. GetMessageApp sends a GET that carries the key from PSAccessKeyManager
 * under the X-Access-Key header, then passes any non-empty body and the status to
 * SetMessageAppInfo. On a 200 reply the key returned in metadata replaces the shared key, so each
 * successful call changes the value the next request sends. Attachment names and payment details
 * are copied into arrays with matching counts. Error replies keep only the title, detail and self
 * link, plus the error list for a 400.
 */
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System;
using System.Collections.Generic;

namespace Evnevo.PrivateService.API
{
    class MessageApp : RestClient
    {
        private const

        string scheme = "Application/api/v1/inquiries/message_application";

        /// <summary>
        /// message_id goes to the base constructor together with the endpoint path. The header name
        /// set here is the one under which Get sends the access key.
        /// </summary>
        public MessageApp(string message_id)
            : base(scheme, message_id)
        {
            HeadKey = "X-Access-Key";
        }

        /// <summary>
        /// Returns Get's status, or ServerError if anything throws, with the exception text in
        /// errLogMsg. When the body is empty json stays default, so its strings are null rather
        /// than "".
        /// </summary>
        public PSErrCode GetMessageApp(out PSMessageAppInfo json, out string errLogMsg)
        {
            errLogMsg = string.Empty;
            json = default(PSMessageAppInfo);
            PSErrCode ret = PSErrCode.OK;
            try
            {
                // Read at call time, so it must already hold a key set by an earlier successful
                // call.
                string reqHeadVal = PSAccessKeyManager.AccessKey;
                string response = string.Empty;

                ret = Get(string.Empty, HeadKey, reqHeadVal, out response, out errLogMsg);

                // 取得できなくてもとりあえずJSON解析へ
                if (!string.IsNullOrEmpty(response))
                {
                    json = SetMessageAppInfo(ret, response);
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
        /// Every string starts as "" and every count as 0, so a status outside OK, 400, 403 and 500
        /// still returns an empty result. The status decides which fields get filled.
        /// </summary>
        PSMessageAppInfo SetMessageAppInfo(PSErrCode argErrCode, string response)
        {
            PSMessageAppInfo mamsg;
            mamsg = default(PSMessageAppInfo);
            mamsg.title = string.Empty;
            mamsg.detail = string.Empty;
            mamsg.access_key = string.Empty;
            mamsg.self_href = string.Empty;
            mamsg.parent_href = string.Empty;
            mamsg.document_href = string.Empty;
            mamsg.result_title = string.Empty;
            mamsg.message_content = string.Empty;
            mamsg.reference_number = string.Empty;
            mamsg.facility_name = string.Empty;
            mamsg.message_datetime = string.Empty;
            mamsg.message_type = string.Empty;
            mamsg.procedure_name = string.Empty;
            mamsg.agency_number_name = string.Empty;
            mamsg.agency_number = string.Empty;
            mamsg.organ_inquiry_number_name = string.Empty;
            mamsg.organ_inquiry_number = string.Empty;
            mamsg.organ_pin_number_name = string.Empty;
            mamsg.organ_pin_number = string.Empty;
            mamsg.document_id = string.Empty;
            mamsg.contact_name = string.Empty;
            mamsg.contact_target = string.Empty;
            mamsg.downloadFileCount = 0;
            mamsg.paymentInfoCount = 0;
            mamsg.errorCount = 0;

            List<string> fileList = new List<string>();
            List<PSPaymentInfo> payInfoList = new List<PSPaymentInfo>();
            List<PSError> errList = new List<PSError>();

            if (argErrCode == PSErrCode.OK)
            {
                PSMessageApp.ResponseObject200 okres = JsonConvert.DeserializeObject<PSMessageApp.ResponseObject200>(response);

                if (okres != null)
                {
                    mamsg.title = okres.metadata.title;
                    mamsg.detail = okres.metadata.detail;
                    string akey = okres.metadata.access_key;
                    // From here on, the next request from any client sends this new key.
                    PSAccessKeyManager.AccessKey = akey;
                    mamsg.access_key = akey;
                    mamsg.self_href = okres._links.self.href;
                    mamsg.parent_href = okres._links.parent.href;
                    // The document link is optional. A missing link object and a link without an
                    // href both give "".
                    if (okres._links.document != null)
                    {
                        // ドキュメント取得のhrefがない
                        mamsg.document_href = (okres._links.document.href == null ? string.Empty : okres._links.document.href);
                    }
                    else
                    {
                        mamsg.document_href = string.Empty;
                    }
                    mamsg.result_title = okres.result.title;
                    // メッセージ本文（null対応）
                    mamsg.message_content = (okres.result.message_content == null ? string.Empty : okres.result.message_content);
                    // Unlike the fields wrapped in null checks, these are copied as they are and
                    // are null if the reply leaves them out.
                    mamsg.reference_number = okres.result.reference_number;
                    mamsg.facility_name = okres.result.facility_name;
                    mamsg.message_datetime = okres.result.message_datetime;
                    mamsg.message_type = okres.result.message_type;
                    mamsg.procedure_name = okres.result.procedure_name;
                    mamsg.agency_number_name = okres.result.agency_number_name;
                    mamsg.agency_number = okres.result.agency_number;
                    // These organ and document fields are often absent, so null becomes "".
                    mamsg.organ_inquiry_number_name = (okres.result.organ_inquiry_number_name == null ? string.Empty : okres.result.organ_inquiry_number_name);
                    mamsg.organ_inquiry_number = (okres.result.organ_inquiry_number == null ? string.Empty : okres.result.organ_inquiry_number);
                    mamsg.organ_pin_number_name = (okres.result.organ_pin_number_name == null ? string.Empty : okres.result.organ_pin_number_name);
                    mamsg.organ_pin_number = (okres.result.organ_pin_number == null ? string.Empty : okres.result.organ_pin_number);
                    mamsg.document_id = (okres.result.document_id == null ? string.Empty : okres.result.document_id);

                    // 添付ファイル
                    if (okres.result.files != null && okres.result.files.Count > 0)
                    {
                        mamsg.downloadFileCount = okres.result.files.Count;

                        foreach (PSMessageApp.Files files in okres.result.files)
                        {
                            fileList.Add(files.file_name);
                        }
                        mamsg.file_name = fileList.ToArray();
                    }

                    // contact is read without a check, so a missing contact object throws and
                    // GetMessageApp reports ServerError.
                    mamsg.contact_name = okres.result.contact.contact_name;
                    mamsg.contact_target = okres.result.contact.contact_target;

                    // 手数料支払情報
                    if (okres.result.payment_infos != null && okres.result.payment_infos.Count > 0)
                    {
                        // Same pattern as the files: with no payment entries, listPaymentInfo
                        // stays null and paymentInfoCount stays 0.
                        mamsg.paymentInfoCount = okres.result.payment_infos.Count;
                        PSPaymentInfo _payInfo;
                        // Assigned from default and then changed field by field, so it is a value
                        // type, and each Add stores an independent copy of the current entry.
                        _payInfo = default(PSPaymentInfo);

                        foreach (PSMessageApp.PaymentInfo paymentInfo in okres.result.payment_infos)
                        {
                            _payInfo.issue_datetime = paymentInfo.issue_datetime;
                            _payInfo.receive_agency_number = paymentInfo.receive_agency_number;
                            _payInfo.payment_number = paymentInfo.payment_number;
                            _payInfo.authorization_number = paymentInfo.authorization_number;
                            _payInfo.payment_amount = paymentInfo.payment_amount;
                            _payInfo.valid_period_ymd = paymentInfo.valid_period_ymd;
                            payInfoList.Add(_payInfo);

                        }

                        mamsg.listPaymentInfo = payInfoList.ToArray();
                    }
                }
            }
            else if (argErrCode == PSErrCode.NGBadRequest)
            {
                // A 400 reply carries title and detail at its top level rather than under
                // metadata, which is why it has its own reply type.
                PSMessageApp.ResponseObject400 nkres400 = JsonConvert.DeserializeObject<PSMessageApp.ResponseObject400>(response);

                if (nkres400 != null)
                {
                    mamsg.title = nkres400.title;
                    mamsg.detail = nkres400.detail;
                    mamsg.self_href = nkres400._links.self.href;

                    // エラー
                    if (nkres400.errors != null && nkres400.errors.Count > 0)
                    {
                        // errorCount equals the length of msgAppErrors. With no errors the array
                        // stays null.
                        mamsg.errorCount = nkres400.errors.Count;
                        PSError _error;
                        _error = default(PSError);
                        foreach (PSMessageApp.Errors e in nkres400.errors)
                        {
                            _error.code = e.code;
                            _error.message = e.message;
                            errList.Add(_error);
                        }

                        mamsg.msgAppErrors = errList.ToArray();
                    }
                }
            }
            else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
            {
                // 403 and 500 share one shape with no error list. No error status changes the
                // stored access key.
                PSMessageApp.ResponseObject403_500 nkres = JsonConvert.DeserializeObject<PSMessageApp.ResponseObject403_500>(response);

                if (nkres != null)
                {
                    mamsg.title = nkres.title;
                    mamsg.detail = nkres.detail;
                    mamsg.self_href = nkres._links.self.href;
                }
            }

            return mamsg;
        }
    }
}
