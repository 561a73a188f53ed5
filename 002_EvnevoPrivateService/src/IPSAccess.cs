/*
 * Defines the COM contract for the service as a dual interface, callable through IDispatch or
 * through its vtable. Initiate returns nothing. Each of the other thirteen methods takes plain
 * strings, returns a PSErrCode, and hands back a Models struct and a log message through out
 * parameters. Parameter names follow the snake_case keys in Defines.
 */
using System.Runtime.InteropServices;


namespace Evnevo.PrivateService
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPSAccess
    {
        void Initiate(string securityCode);

        PSErrCode GetProvider(string authMethod, string corpNumber, string redirect_url, out Models.PSAuthProviderInfo json, out string errLogMsg);
        PSErrCode GetAuthUser(string userTelephone, string userMailAddress, string certificate, out Models.PSCertAuthUserInfo json, out string errLogMsg);
        /// <summary>
        /// Takes no input arguments; its only parameters are the two outputs.
        /// </summary>
        PSErrCode GetAuthGbusinessID(out Models.PSGbizIdAuthUserInfo json, out string errLogMsg);
        /// <summary>
        /// The submit and correct methods share the corporate_number, oss_type, application_zip and
        /// certificate inputs, and only the two submit variants also take remarks.
        /// </summary>
        PSErrCode SubmitApplicationSet(string corporate_number, string oss_type, string application_zip, string certificate, string remarks, out Models.PSSubmitApplicationSetInfo json, out string errLogMsg);
        PSErrCode SubmitPreviousApplicationSet(string corporate_number, string oss_type, string application_zip, string certificate, string remarks, out Models.PSSubmitPreviousAppInfo json, out string errLogMsg);
        PSErrCode GetReferenceNumber(string temporary_reference_number, out Models.PSReferenceNumberInfo json, out string errLogMsg);
        PSErrCode GetListAppSets(string transmit_datetime_from, string transmit_datetime_to, string remarks, string reference_numbers, string procedure_name, out Models.PSListAppSetsInfo json, out string errLogMsg);
        PSErrCode GetListApp(string reference_number, out Models.PSListAppInfo json, out string errLogMsg);
        PSErrCode GetMessageApp(string message_id, out Models.PSMessageAppInfo json, out string errLogMsg);
        PSErrCode GetDocumentApp(string document_id, out Models.PSDocumentAppInfo json, out string errLogMsg);
        PSErrCode CancelAppSet(string oss_type, string reference_number, string procedure_code, string cancel_reason, out Models.PSCancelAppSetInfo json, out string errLogMsg);
        PSErrCode CorrectPreAppSet(string corporate_number, string oss_type, string application_zip, string certificate, out Models.PSCorrectPreviousAppSetInfo json, out string errLogMsg);
        PSErrCode CorrectApplicationSet(string corporate_number, string oss_type, string application_zip, string certificate, out Models.PSCorrectAppSetInfo json, out string errLogMsg);

    }
}
