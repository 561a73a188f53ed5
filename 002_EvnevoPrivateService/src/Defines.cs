/*
 * Centralizes the string literals for HTTP headers, request methods, code values and JSON or form
 * parameter names, so that code building requests and reading responses compares against one
 * definition. Every member is const, so its value is copied into each assembly that uses it when
 * that assembly is compiled; changing a value means rebuilding those callers too.
 */
namespace Evnevo.PrivateService
{
    public static class Defines
    {
        #region ヘッダー
        /// <summary>
        /// AuthXAccessKey and PrmXAccessKey hold the same text, so changing only one makes them
        /// diverge.
        /// </summary>
        public const string AuthHeadKey = "Authorization";
        public const string AuthXAccessKey = "X-Access-Key";
        #endregion

        #region GET/POST
        public const string POSTMETHOD = "POST";
        public const string GETMETHOD = "GET";
        #endregion

        #region AuthMethod
        /// <summary>
        /// These codes are strings, not numbers, so "1" is not equal to AUMETHOD_CERT. The OSS type
        /// codes below reuse the same "01" and "02" values, so a bare value does not tell which set
        /// it came from.
        /// </summary>
        public const string AUMETHOD_CERT = "01";
        public const string AUMETHOD_GBUSINESS = "02";
        #endregion

        #region OSSType
        public const string OSS_TYPE_OSS = "01";
        public const string OSS_TYPE_ID_PW = "02";
        #endregion

        #region Parameters
        public const string PrmXauthMethod = "authentication_method";
        public const string PrmUserNameId = "id";
        public const string PrmPassword = "password";
        public const string PrmCorporate = "corporate_number";
        public const string PrmRedirectUrl = "redirect_url";
        public const string PrmTelephone = "telephone";
        public const string PrmMailAddress = "mail_address";
        public const string PrmAccessKey = "access_key";
        public const string PrmSignature = "signature";
        public const string PrmCertificate = "certificate";
        public const string PrmOssType = "oss_type";
        public const string PrmApplication = "application_zip";
        public const string PrmXAccessKey = "X-Access-Key";
        public const string PrmRemarks = "remarks";
        public const string PrmTemporaryReferenceNumber = "temporary_reference_number";
        public const string PrmTransmitDatetimeFrom = "transmit_datetime_from";
        public const string PrmTransmitDatetimeTo = "transmit_datetime_to";
        public const string PrmReferenceNumbers = "reference_numbers";
        public const string PrmProcedureName = "procedure_name";
        public const string PrmMessageId = "message_id";
        public const string PrmDocumentId = "document_id";
        public const string PrmReferenceNumber = "reference_number";
        public const string PrmProcedureCode = "procedure_code";
        public const string PrmCancelReason = "cancel_reason";
        #endregion

        #region Redirect
        /// <summary>
        /// PrmRedirectAccessKey and PrmAccessKey share the value access_key.
        /// </summary>
        public const string PrmRedirectTitle = "title";
        public const string PrmRedirectDetail = "detail";
        public const string PrmRedirectSelfHref = "self_href";
        public const string PrmRedirectAccessKey = "access_key";
        public const string PrmRedirectErrorCode = "error_code";
        public const string PrmRedirectErrorMessage = "error_message";
        #endregion
    }
}
