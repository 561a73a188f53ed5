/*
 * Authenticates against the accounts endpoint and records session state that the other API clients
 * read. GetProvider turns the authentication method into PSAuthorizedTypeManager.authorizedType,
 * builds a form body from the Settings credentials, posts it, and passes any reply body to
 * SetAuthProviderInfo. On a 200 reply the returned access key is stored in
 * PSAccessKeyManager.AccessKey, which the inquiry and submit clients send in their X-Access-Key
 * header, so this call has to succeed before theirs. The stored authorization type also decides
 * which extra fields and files the submit client adds.
 */
using Newtonsoft.Json;
using Evnevo.PrivateService.Env;
using Evnevo.PrivateService.Models;
using System;
using System.Collections.Generic;

namespace Evnevo.PrivateService.API
{
    class AuthProvider : RestClient
    {
        private const
        string scheme = "Application/api/v1/accounts/authenticate_provider";

        public AuthProvider()
            : base(scheme, null)
        {
        }

        /// <summary>
        /// Returns the status from Post, NGForbidden for an unknown method, or ServerError when
        /// anything throws, with the exception text in errLogMsg. json stays default, with null
        /// strings rather than empty ones, when the method is rejected or the reply body is empty.
        /// </summary>
        public PSErrCode GetProvider(string authMethod, string corpNumber, string redirect_url, out PSAuthProviderInfo json, out string errLogMsg)
        {
            errLogMsg = string.Empty;
            json = default(PSAuthProviderInfo);
            PSErrCode ret = PSErrCode.OK;

            // Reset first so that a rejected method leaves None behind, not the type left by an
            // earlier call.
            PSAuthorizedTypeManager.authorizedType = AuthorizedType.None;
            switch (authMethod)
            {
                // カードプロファイル
                case Defines.AUMETHOD_CERT:
                    PSAuthorizedTypeManager.authorizedType = AuthorizedType.cert;
                    break;

                // gBizID
                case Defines.AUMETHOD_GBUSINESS:
                    PSAuthorizedTypeManager.authorizedType = AuthorizedType.gBizID;
                    break;

                default:
                    break;
            }
            if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.None)
            {
                // No request is sent in this case, and errLogMsg stays empty.
                return PSErrCode.NGForbidden;
            }

            try { 
                List<string> parametor = new List<string>();
                parametor.Add(string.Format(_PRMFMT, "authentication_method", authMethod));
                parametor.Add(string.Format(_PRMFMT, "id", System.Uri.EscapeDataString(Settings.id)));
                parametor.Add(string.Format(_PRMFMT, "password", System.Uri.EscapeDataString(Settings.password)));
                // gBizID sends three parameters, and card-profile sends five by adding the
                // corporate number and the redirect URL.
                if (PSAuthorizedTypeManager.authorizedType == AuthorizedType.cert)
                {
                    parametor.Add(string.Format(_PRMFMT, "corporate_number", corpNumber));
                    parametor.Add(string.Format(_PRMFMT, "redirect_url", redirect_url));
                    // Only the card-profile method updates the redirect URL kept in Settings.
                    Settings.redirect_url = redirect_url;
                }

                // Each entry has already been formatted by _PRMFMT, so three entries become
                // "a&b&c".
                string reqData = string.Join("&", parametor.ToArray());

                string response = string.Empty;

                // This request sends no access-key header, because its own reply is what supplies
                // the key.
                ret = Post(reqData, string.Empty, string.Empty, null, out response, out errLogMsg, null);

                // The body is parsed even when the status is not OK, so error titles and details
                // still reach the caller.
                if (!string.IsNullOrEmpty(response))
                {
                    json = SetAuthProviderInfo(ret, response);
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
        /// Every string starts as "" and errorCount as 0, so a status outside OK, 400, 403 and 500
        /// (ServerError, for example) still returns an empty but usable result. The status decides
        /// which reply shape is deserialized.
        /// </summary>
        PSAuthProviderInfo SetAuthProviderInfo(PSErrCode argErrCode, string response)
        {
            PSAuthProviderInfo provinfo;
            provinfo = default(PSAuthProviderInfo);
            provinfo.title = string.Empty;
            provinfo.detail = string.Empty;
            provinfo.self_href = string.Empty;
            provinfo.result_access_key = string.Empty;
            provinfo.errorCount = 0;

            List<PSError> errList = new List<PSError>();

            if (argErrCode == PSErrCode.OK)
            {
                // metadata, _links.self and result are read without null checks, so a reply
                // missing any of them throws, and GetProvider's catch then reports ServerError.
                PSAuthProvider.ResponseObject200 okres = JsonConvert.DeserializeObject<PSAuthProvider.ResponseObject200>(response);

                if (okres != null)
                {
                    provinfo.title = okres.metadata.title;
                    provinfo.detail = okres.metadata.detail;
                    provinfo.self_href = okres._links.self.href;
                    string akey = okres.result.access_key;
                    // Overwrites the shared key that every later request sends.
                    PSAccessKeyManager.AccessKey = akey;
                    provinfo.result_access_key = akey;
                }
            }
            else if (argErrCode == PSErrCode.NGBadRequest)
            {
                PSAuthProvider.ResponseObject400 nkres400 = JsonConvert.DeserializeObject<PSAuthProvider.ResponseObject400>(response);

                if (nkres400 != null)
                {
                    provinfo.title = nkres400.title;
                    provinfo.detail = nkres400.detail;
                    provinfo.self_href = nkres400._links.self.href;
                    // エラー
                    if (nkres400.errors != null && nkres400.errors.Count > 0)
                    {
                        // errorCount matches the array length; when there are no errors the array
                        // stays null and the count stays 0.
                        provinfo.errorCount = nkres400.errors.Count;
                        // _error starts as default and has its fields set directly, which only
                        // works for a value type, so each Add stores a separate copy even though
                        // one variable is reused.
                        PSError _error;
                        _error = default(PSError);
                        foreach (PSAuthProvider.Errors error in nkres400.errors)
                        {
                            _error.code = error.code;
                            _error.message = error.message;
                            errList.Add(_error);
                        }

                        provinfo.authProviderErrors = errList.ToArray();
                    }
                }
            }
            else if (argErrCode == PSErrCode.NGForbidden || argErrCode == PSErrCode.NGInternalServerError)
            {
                PSAuthProvider.ResponseObject403_500 nkres = JsonConvert.DeserializeObject<PSAuthProvider.ResponseObject403_500>(response);

                if (nkres != null)
                {
                    provinfo.title = nkres.title;
                    provinfo.detail = nkres.detail;
                    provinfo.self_href = nkres._links.self.href;
                }
            }
            return provinfo;
        }
    }
}
