// The CSAMS operations that ClCSEDAccess calls and the generated pieces lack, with their siblings'
// SOAP attributes, and the helper members both generated clients use.
namespace Evnevo.CSAMED.WebReference {

    public partial class CSAMS {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetServiceSerial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetServiceSerial([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey) {
            // Invoke takes this method's own name and the arguments in declared parameter order,
            // so renaming the method or reordering the array would break the request.
            object[] results = this.Invoke("GetServiceSerial", new object[] {
                        szSerialKey});
            // The first result element is the response's return value; because the return is
            // marked nullable, a nil element comes back as null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetServerTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetServerTime([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szCurrTime) {
            // The operation takes no input, so an empty argument array is sent.
            object[] results = this.Invoke("GetServerTime", new object[0]);
            // A void method has no return value in the results, so the out parameter's value is
            // the first element.
            szCurrTime = ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddReservationList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddReservationList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ReservationListStruct reservationList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // The array order must match the parameter list (the structure, serial key, password
            // and cloud ID), since the elements are matched to parameters by position.
            object[] results = this.Invoke("AddReservationList", new object[] {
                        reservationList,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddReservationMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddReservationMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ReservationMailStruct reservationMail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Same four-argument shape as AddReservationList, with the mail structure in the first
            // position.
            object[] results = this.Invoke("AddReservationMail", new object[] {
                        reservationMail,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/CheckReservationMailShainExist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckReservationMailShainExist([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ReservationMailStruct reservationMail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Sends the same arguments as AddReservationMail to a separate operation; the string
            // reply is returned unchanged.
            object[] results = this.Invoke("CheckReservationMailShainExist", new object[] {
                        reservationMail,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Completion callback for the asynchronous DeleteFile call. The argument is expected to be
        /// InvokeCompletedEventArgs. If no handler is attached, the result, including any error, is
        /// dropped silently. Otherwise the results, error, cancellation flag and user state are
        /// copied into DeleteFileCompletedEventArgs and raised with this client as sender.
        /// </summary>
        private void OnDeleteFileOperationCompleted(object arg) {
            if ((this.DeleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileCompleted(this, new DeleteFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Passes the check to LocalWebService, so this client and CSAMS_old apply one shared rule
        /// for which URLs count as local.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            return LocalWebService.IsLocal(url);
        }
    }

    public partial class CSAMS_old {

        /// <summary>
        /// Same completion handling as the CSAMS client, raising this class's own
        /// DeleteFileCompleted event.
        /// </summary>
        private void OnDeleteFileOperationCompleted(object arg) {
            if ((this.DeleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileCompleted(this, new DeleteFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same shared LocalWebService rule as the CSAMS client.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            return LocalWebService.IsLocal(url);
        }
    }

    /// <summary>
    /// A service on this machine at a port of 1024 or above, whose client uses the default
    /// credentials unless they were set explicitly.
    /// </summary>
    static class LocalWebService {
        public static bool IsLocal(string url) {
            // A null or empty URL counts as not local rather than failing.
            if (string.IsNullOrEmpty(url)) {
                return false;
            }
            // A malformed or relative URL makes this constructor throw UriFormatException, so
            // callers get an exception rather than false.
            System.Uri wsUri = new System.Uri(url);
            return (wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0);
        }
    }
}
