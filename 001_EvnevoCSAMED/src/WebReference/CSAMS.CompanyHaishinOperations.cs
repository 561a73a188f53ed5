/*
 * Client methods for the CSAMS SOAP service that cover company records, cabinet lists, employee
 * delivery data and mail sending. Most operations have three forms: a blocking method that calls
 * Invoke and unpacks the returned object array, an Async overload that forwards a null userState,
 * and an Async overload that creates a SendOrPostCallback on first use, caches it and queues
 * InvokeAsync. When a queued request finishes, the matching On...OperationCompleted method
 * repackages the InvokeCompletedEventArgs into typed event args and raises the matching Completed
 * event. All requests go to the proxy's Url, and the cached callback fields belong to one proxy
 * instance.
 */
#pragma warning disable 1591

namespace Evnevo.CSAMED.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class CSAMS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void DeleteInputUserHaishinAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // The delegate is created only on first use and then kept in its field, so later calls
            // on this proxy reuse the one instance that targets this object's completion method.
            if ((this.DeleteInputUserHaishinAllDataOperationCompleted == null)) {
                this.DeleteInputUserHaishinAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInputUserHaishinAllDataOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. Completion is
            // posted through the synchronization context captured here, so a call started on a UI
            // thread completes on that thread. The userState is the key for this pending call. Two
            // pending calls on one proxy with the same state, including two with null, are refused
            // with an exception, and CancelAsync needs that same state to cancel the call.
            this.InvokeAsync("DeleteInputUserHaishinAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteInputUserHaishinAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the reply, error or cancellation arrives. With no handler attached the
        /// outcome is dropped, and that includes any error, because the error travels in the args
        /// instead of being thrown.
        /// </summary>
        private void OnDeleteInputUserHaishinAllDataOperationCompleted(object arg) {
            if ((this.DeleteInputUserHaishinAllDataCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same object array a blocking call would have returned. Error,
                // Cancelled and UserState pass through unchanged, so a handler can match the reply
                // to the call that started it.
                this.DeleteInputUserHaishinAllDataCompleted(this, new DeleteInputUserHaishinAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteCabinetList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteCabinetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // Invoke finds this method's SOAP attributes from the name given and writes the four
            // strings as child elements named after the parameters, inside one wrapper element. It
            // posts the request to the proxy's Url and blocks until the reply. Each string is
            // marked nullable, so a null argument is sent as an explicit nil element rather than
            // left out. A SOAP fault surfaces as a SoapException and a transport failure as a
            // WebException.
            object[] results = this.Invoke("DeleteCabinetList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Element 0 of the results is the return value. This operation has no out parameters,
            // so the array holds nothing else.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // Passing null makes this call share the one null key with every other stateless call
            // on this proxy.
            this.DeleteCabinetListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <remarks/>
        public void DeleteCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // This is checked before queuing, so the callback field is filled before InvokeAsync
            // can need it.
            if ((this.DeleteCabinetListOperationCompleted == null)) {
                this.DeleteCabinetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCabinetListOperationCompleted);
            }
            // Values must be listed in the same order as the blocking method's parameters, because
            // the serializer maps them by position onto that method's parameter elements.
            this.InvokeAsync("DeleteCabinetList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteCabinetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler check runs when the reply arrives, not when the call is queued, so a handler
        /// attached in between still receives the result.
        /// </summary>
        private void OnDeleteCabinetListOperationCompleted(object arg) {
            if ((this.DeleteCabinetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers learn of a failure only through the Error value in these args.
                this.DeleteCabinetListCompleted(this, new DeleteCabinetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteCabinetEmployee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteCabinetEmployee([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // Five string elements are sent in the order listed. szShainID travels as text, so the
            // caller must format a numeric employee id, for example 123 becomes "123".
            object[] results = this.Invoke("DeleteCabinetEmployee", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szShainID,
                        szCompanyID});
            // Only the return string comes back, at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCabinetEmployeeAsync(string szSerialKey, string szPassword, string szSCloudID, string szShainID, string szCompanyID) {
            // Forwards all five values with a null state.
            this.DeleteCabinetEmployeeAsync(szSerialKey, szPassword, szSCloudID, szShainID, szCompanyID, null);
        }
        
        /// <remarks/>
        public void DeleteCabinetEmployeeAsync(string szSerialKey, string szPassword, string szSCloudID, string szShainID, string szCompanyID, object userState) {
            // Like every cached callback in this class, it is created once per proxy and reused.
            if ((this.DeleteCabinetEmployeeOperationCompleted == null)) {
                this.DeleteCabinetEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCabinetEmployeeOperationCompleted);
            }
            // The order here must match the blocking DeleteCabinetEmployee, with szShainID before
            // szCompanyID.
            this.InvokeAsync("DeleteCabinetEmployee", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szShainID,
                        szCompanyID}, this.DeleteCabinetEmployeeOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises DeleteCabinetEmployeeCompleted only when a handler is attached, and
        /// otherwise does nothing.
        /// </summary>
        private void OnDeleteCabinetEmployeeOperationCompleted(object arg) {
            if ((this.DeleteCabinetEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The original results array travels inside the typed args, so a handler sees the
                // same values a blocking call would return.
                this.DeleteCabinetEmployeeCompleted(this, new DeleteCabinetEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCompanyHaishinDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCompanyHaishinDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] out CompanyHaishinStruct[] lstCompany) {
            // Only the three credential strings are sent. lstCompany is an out parameter, so it is
            // not in the request array and appears only in the reply.
            object[] results = this.Invoke("GetCompanyHaishinDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // Out values follow the return value in the results array in declaration order, so the
            // company list is element 1. The array may be null when the reply carries a nil list,
            // because the array attribute is nullable, and its items are read in the data-contract
            // namespace named in the item attribute.
            lstCompany = ((CompanyHaishinStruct[])(results[1]));
            // The return string stays at element 0 whatever out values follow it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataListAsync(string szSerialKey, string szPassword, string szSCloudID) {
            // Forwards the three credentials with a null state.
            this.GetCompanyHaishinDataListAsync(szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataListAsync(string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // The callback is created on first use and kept for later calls.
            if ((this.GetCompanyHaishinDataListOperationCompleted == null)) {
                this.GetCompanyHaishinDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyHaishinDataListOperationCompleted);
            }
            // Out parameters never appear in the argument array. The list arrives only in the
            // completion args.
            this.InvokeAsync("GetCompanyHaishinDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.GetCompanyHaishinDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// When the list call completes, this hands its results to any attached handler.
        /// </summary>
        private void OnGetCompanyHaishinDataListOperationCompleted(object arg) {
            if ((this.GetCompanyHaishinDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array inside the args still holds the list at element 1, in the same
                // layout as the blocking call.
                this.GetCompanyHaishinDataListCompleted(this, new GetCompanyHaishinDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetFileCabinetList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFileCabinetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szLimitDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szIsDataExist, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szJson) {
            // Each int argument is followed by a Specified flag. The flags are not sent as
            // elements of their own; when one is false, the serializer leaves its paired value out
            // of the request. For example, nCompanyID 0 with nCompanyIDSpecified false sends no
            // company element at all, while the same 0 with the flag true sends an explicit 0.
            object[] results = this.Invoke("GetFileCabinetList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        nFileType,
                        nFileTypeSpecified,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szLimitDate});
            // szIsDataExist and szJson are elements 1 and 2, the out parameters in declaration
            // order.
            szIsDataExist = ((string)(results[1]));
            // The JSON comes back as raw text and is not parsed here, so turning it into records
            // is left to the caller.
            szJson = ((string)(results[2]));
            // The return string is read last but sits at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, int nCompanyID, bool nCompanyIDSpecified, string szLimitDate) {
            // Forwards all nine values, Specified flags included, with a null state.
            this.GetFileCabinetListAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, nFileType, nFileTypeSpecified, nCompanyID, nCompanyIDSpecified, szLimitDate, null);
        }
        
        /// <remarks/>
        public void GetFileCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, int nCompanyID, bool nCompanyIDSpecified, string szLimitDate, object userState) {
            // The callback is created on first use and cached in its field.
            if ((this.GetFileCabinetListOperationCompleted == null)) {
                this.GetFileCabinetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileCabinetListOperationCompleted);
            }
            // The Specified flags are passed in their own parameter positions, because the
            // serializer reads each one next to the value it controls.
            this.InvokeAsync("GetFileCabinetList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        nFileType,
                        nFileTypeSpecified,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szLimitDate}, this.GetFileCabinetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFileCabinetListCompleted only when a handler is attached.
        /// </summary>
        private void OnGetFileCabinetListOperationCompleted(object arg) {
            if ((this.GetFileCabinetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both out strings and the return value stay inside Results, in the same order as
                // the blocking call.
                this.GetFileCabinetListCompleted(this, new GetFileCabinetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, out CompanyHaishinStruct companyStruc) {
            // The company id is sent as a string element, while GetFileCabinetList takes a company
            // id as an int with a Specified flag.
            object[] results = this.Invoke("GetCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Element 1 holds the single company record read from the reply.
            companyStruc = ((CompanyHaishinStruct)(results[1]));
            // The return string is at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // Forwards the four strings with a null state.
            this.GetCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // The cached callback is created once per proxy.
            if ((this.GetCompanyHaishinDataOperationCompleted == null)) {
                this.GetCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyHaishinDataOperationCompleted);
            }
            // The order must match the blocking GetCompanyHaishinData: the three credentials, then
            // szCompanyID.
            this.InvokeAsync("GetCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.GetCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetCompanyHaishinDataCompleted when a handler is attached, and otherwise
        /// drops the result.
        /// </summary>
        private void OnGetCompanyHaishinDataOperationCompleted(object arg) {
            if ((this.GetCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The record at element 1 of Results reaches the handler through the typed args.
                this.GetCompanyHaishinDataCompleted(this, new GetCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, CompanyHaishinStruct comp, out int companyID, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool companyIDSpecified) {
            // comp is written as one complex element whose members follow that struct's own XML
            // mapping. The two out values are not part of the request.
            object[] results = this.Invoke("AddCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp});
            // companyID is element 1 and companyIDSpecified is element 2, in declaration order.
            // The flag tells whether the reply carried the id at all, so check it before using
            // companyID.
            companyID = ((int)(results[1]));
            // Read from element 2, right after the id it describes.
            companyIDSpecified = ((bool)(results[2]));
            // The return string is at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp) {
            // Forwards the credentials and the struct with a null state.
            this.AddCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, comp, null);
        }
        
        /// <remarks/>
        public void AddCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp, object userState) {
            // The callback is created on first use and reused.
            if ((this.AddCompanyHaishinDataOperationCompleted == null)) {
                this.AddCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCompanyHaishinDataOperationCompleted);
            }
            // Only the four inputs are queued. The new id comes back in the completion results.
            this.InvokeAsync("AddCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp}, this.AddCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises AddCompanyHaishinDataCompleted when a handler is attached.
        /// </summary>
        private void OnAddCompanyHaishinDataOperationCompleted(object arg) {
            if ((this.AddCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The id and its flag stay at elements 1 and 2 of Results for the handler.
                this.AddCompanyHaishinDataCompleted(this, new AddCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szComapnyID) {
            // No element name is given, so the id element is named from the parameter szComapnyID
            // as it is spelled. Renaming that parameter would change the XML the service receives.
            object[] results = this.Invoke("DeleteCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szComapnyID});
            // Only the return string comes back, at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szComapnyID) {
            // Forwards the four strings with a null state.
            this.DeleteCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, szComapnyID, null);
        }
        
        /// <remarks/>
        public void DeleteCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szComapnyID, object userState) {
            // The callback is created on first use and cached.
            if ((this.DeleteCompanyHaishinDataOperationCompleted == null)) {
                this.DeleteCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyHaishinDataOperationCompleted);
            }
            // The element name of the id comes from the blocking method's parameter, not from this
            // overload's parameter name.
            this.InvokeAsync("DeleteCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szComapnyID}, this.DeleteCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises DeleteCompanyHaishinDataCompleted when a handler is attached.
        /// </summary>
        private void OnDeleteCompanyHaishinDataOperationCompleted(object arg) {
            if ((this.DeleteCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the single return value inside Results.
                this.DeleteCompanyHaishinDataCompleted(this, new DeleteCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/UpdateCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, CompanyHaishinStruct comp) {
            // The whole struct is sent. Nothing comes back except the return string.
            object[] results = this.Invoke("UpdateCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp});
            // The return value is at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp) {
            // Forwards the credentials and the struct with a null state.
            this.UpdateCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, comp, null);
        }
        
        /// <remarks/>
        public void UpdateCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp, object userState) {
            // The callback is created on first use and cached.
            if ((this.UpdateCompanyHaishinDataOperationCompleted == null)) {
                this.UpdateCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCompanyHaishinDataOperationCompleted);
            }
            // The struct goes last, in the same position as in the blocking method.
            this.InvokeAsync("UpdateCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp}, this.UpdateCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises UpdateCompanyHaishinDataCompleted when a handler is attached.
        /// </summary>
        private void OnUpdateCompanyHaishinDataOperationCompleted(object arg) {
            if ((this.UpdateCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged for the handler.
                this.UpdateCompanyHaishinDataCompleted(this, new UpdateCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendVerifyMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendVerifyMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainCd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyName) {
            // Unlike the operations above, this one sends szSerialKey and szServiceSerial instead
            // of a password and szSCloudID. The base URL, ids and company name are passed through
            // as plain text elements.
            object[] results = this.Invoke("SendVerifyMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName});
            // Only the return string comes back, at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendVerifyMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName) {
            // Forwards the six strings with a null state.
            this.SendVerifyMailAsync(szSerialKey, szServiceSerial, szBaseURL, szCompanyID, szShainCd, szCompanyName, null);
        }
        
        /// <remarks/>
        public void SendVerifyMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, object userState) {
            // The callback is created on first use and cached.
            if ((this.SendVerifyMailOperationCompleted == null)) {
                this.SendVerifyMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendVerifyMailOperationCompleted);
            }
            // The six values must keep the blocking method's order, with szServiceSerial second.
            this.InvokeAsync("SendVerifyMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName}, this.SendVerifyMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises SendVerifyMailCompleted when a handler is attached.
        /// </summary>
        private void OnSendVerifyMailOperationCompleted(object arg) {
            if ((this.SendVerifyMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Since this runs on the captured context, a handler started from the UI can
                // update controls directly.
                this.SendVerifyMailCompleted(this, new SendVerifyMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendReDeliveryMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendReDeliveryMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainCd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayDate, long nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, bool bIsSetPass, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bIsSetPassSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayYM) {
            // Twelve values are sent in this order. nFileType is a long here, so it is written as
            // a 64-bit integer element. nFileType and bIsSetPass each carry a Specified flag:
            // bIsSetPass false with bIsSetPassSpecified true sends an explicit false, but with the
            // flag false no element is sent.
            object[] results = this.Invoke("SendReDeliveryMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName,
                        szPayDate,
                        nFileType,
                        nFileTypeSpecified,
                        bIsSetPass,
                        bIsSetPassSpecified,
                        szPayYM});
            // Only the return string comes back, at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendReDeliveryMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, string szPayDate, long nFileType, bool nFileTypeSpecified, bool bIsSetPass, bool bIsSetPassSpecified, string szPayYM) {
            // Passes all twelve values plus a null state.
            this.SendReDeliveryMailAsync(szSerialKey, szServiceSerial, szBaseURL, szCompanyID, szShainCd, szCompanyName, szPayDate, nFileType, nFileTypeSpecified, bIsSetPass, bIsSetPassSpecified, szPayYM, null);
        }
        
        /// <remarks/>
        public void SendReDeliveryMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, string szPayDate, long nFileType, bool nFileTypeSpecified, bool bIsSetPass, bool bIsSetPassSpecified, string szPayYM, object userState) {
            // The callback is created on first use and cached.
            if ((this.SendReDeliveryMailOperationCompleted == null)) {
                this.SendReDeliveryMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendReDeliveryMailOperationCompleted);
            }
            // Each Specified flag sits right after the value it controls, as in the blocking
            // method.
            this.InvokeAsync("SendReDeliveryMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName,
                        szPayDate,
                        nFileType,
                        nFileTypeSpecified,
                        bIsSetPass,
                        bIsSetPassSpecified,
                        szPayYM}, this.SendReDeliveryMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises SendReDeliveryMailCompleted when a handler is attached.
        /// </summary>
        private void OnSendReDeliveryMailOperationCompleted(object arg) {
            if ((this.SendReDeliveryMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds only the return value for this operation.
                this.SendReDeliveryMailCompleted(this, new SendReDeliveryMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/UpdateHaishinSumiYN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateHaishinSumiYN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileName, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, bool bHaishinSumiYN, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bHaishinSumiYNSpecified) {
            // Here nShainID and nCompanyID go out as int elements, while GetInputUserHaishinData
            // takes szShainID and szCompanyID as strings. Three values and the bool carry
            // Specified flags. To send false, bHaishinSumiYN must be false with
            // bHaishinSumiYNSpecified true, because with the flag false nothing is sent for it.
            object[] results = this.Invoke("UpdateHaishinSumiYN", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nShainID,
                        nShainIDSpecified,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szFileName,
                        nFileType,
                        nFileTypeSpecified,
                        bHaishinSumiYN,
                        bHaishinSumiYNSpecified});
            // Only the return string comes back, at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateHaishinSumiYNAsync(string szSerialKey, string szPassword, string szSCloudID, int nShainID, bool nShainIDSpecified, int nCompanyID, bool nCompanyIDSpecified, string szFileName, int nFileType, bool nFileTypeSpecified, bool bHaishinSumiYN, bool bHaishinSumiYNSpecified) {
            // Forwards all twelve values with a null state.
            this.UpdateHaishinSumiYNAsync(szSerialKey, szPassword, szSCloudID, nShainID, nShainIDSpecified, nCompanyID, nCompanyIDSpecified, szFileName, nFileType, nFileTypeSpecified, bHaishinSumiYN, bHaishinSumiYNSpecified, null);
        }
        
        /// <remarks/>
        public void UpdateHaishinSumiYNAsync(string szSerialKey, string szPassword, string szSCloudID, int nShainID, bool nShainIDSpecified, int nCompanyID, bool nCompanyIDSpecified, string szFileName, int nFileType, bool nFileTypeSpecified, bool bHaishinSumiYN, bool bHaishinSumiYNSpecified, object userState) {
            // The callback is created on first use and cached.
            if ((this.UpdateHaishinSumiYNOperationCompleted == null)) {
                this.UpdateHaishinSumiYNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHaishinSumiYNOperationCompleted);
            }
            // The Specified flags stay in their parameter positions so the serializer can pair
            // each one with its value.
            this.InvokeAsync("UpdateHaishinSumiYN", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nShainID,
                        nShainIDSpecified,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szFileName,
                        nFileType,
                        nFileTypeSpecified,
                        bHaishinSumiYN,
                        bHaishinSumiYNSpecified}, this.UpdateHaishinSumiYNOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises UpdateHaishinSumiYNCompleted when a handler is attached.
        /// </summary>
        private void OnUpdateHaishinSumiYNOperationCompleted(object arg) {
            if ((this.UpdateHaishinSumiYNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single return value reaches the handler inside Results.
                this.UpdateHaishinSumiYNCompleted(this, new UpdateHaishinSumiYNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetInputUserHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInputUserHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, out InputUserHaishinStruct inpUserHaishin) {
            // Five strings are sent, and the ids go as text. inpUserHaishin is an out parameter,
            // so it is not in the request.
            object[] results = this.Invoke("GetInputUserHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID});
            // Element 1 is the single user record read from the reply.
            inpUserHaishin = ((InputUserHaishinStruct)(results[1]));
            // The return string is at element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInputUserHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID) {
            // Forwards with a null userState, the key shared by every stateless call on this
            // proxy.
            this.GetInputUserHaishinDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, null);
        }
    }
}

#pragma warning restore 1591
