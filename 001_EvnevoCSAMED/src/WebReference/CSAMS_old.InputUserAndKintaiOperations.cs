/*
 * Wraps a SOAP service as a client class: each remote operation gets a blocking method that sends
 * its arguments through Invoke and casts the returned object array back to typed values, plus a
 * pair of asynchronous methods that start the same exchange through InvokeAsync. On the
 * asynchronous path each operation keeps one callback delegate in a field, created on first use
 * and reused. When a call finishes, a private handler takes the base class's completion arguments
 * and, if the matching event has handlers, calls it with a typed argument object built from the results,
 * error, cancel flag and user state. The list reads come in pairs: a count operation followed by a
 * list operation with an index and a count, so a large result can be fetched in slices. The
 * endpoint URL, timeout and pending asynchronous calls are kept by the inherited protocol object.
 */
namespace Evnevo.CSAMED.WebReference {
    public partial class CSAMS_old : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument is sent as the SOAPAction header. Literal use with Wrapped style puts
        /// the four parameters as child elements of one AddInputUserAllData element in the request
        /// namespace, and the reply is read back from a wrapper of the same kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddInputUserAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddInputUserAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("InputUserStruct", Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] InputUserStruct[] lstInputUserlist) {
            // Invoke finds this method's SOAP mapping by the name given, so the string must match
            // the method name. The array must list the arguments in the signature's order, or
            // values are sent under the wrong elements. IsNullable=true sends a null string or a
            // null array as an explicit nil element instead of leaving it out.
            object[] results = this.Invoke("AddInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        lstInputUserlist});
            // Invoke returns the return value first, followed by any out values. This operation
            // has none, so only element 0 is read. A nil reply casts to null. A SOAP fault is
            // raised as an exception inside Invoke, so it never reaches this line as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state. A caller running several of these at once cannot
        /// tell the replies apart, so it needs the overload below.
        /// </summary>
        public void AddInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, InputUserStruct[] lstInputUserlist) {
            this.AddInputUserAllDataAsync(szSerialKey, szPassword, szSCloudID, lstInputUserlist, null);
        }
        
        /// <summary>
        /// userState travels with the call and comes back unchanged in the completion arguments. A
        /// caller uses it to match a reply to its request, or to cancel just this call through
        /// CancelAsync.
        /// </summary>
        public void AddInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, InputUserStruct[] lstInputUserlist, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field. Every
            // later call reuses the same instance, all pointing at the one handler below.
            if ((this.AddInputUserAllDataOperationCompleted == null)) {
                this.AddInputUserAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddInputUserAllDataOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the callback is posted through
            // the synchronization context captured at this point, so a call started on a Windows
            // Forms UI thread completes on that thread. Faults and transport errors are not thrown
            // here; they reach the handler as the completion error.
            this.InvokeAsync("AddInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        lstInputUserlist}, this.AddInputUserAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of AddInputUserAllData. When addInputUserAllDataCompleted is null nothing else happens, so
        /// the result, and any error, is dropped without notice.
        /// </summary>
        private void OnAddInputUserAllDataOperationCompleted(object arg) {
            if ((this.addInputUserAllDataCompleted != null)) {
                // Callbacks registered through InvokeAsync receive an InvokeCompletedEventArgs, so
                // this cast holds for every call started above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the same layout the blocking call reads, return value first. The
                // array, error, cancel flag and user state are passed on unchanged.
                this.addInputUserAllDataCompleted(this, new AddInputUserAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a company identifier as a string and no user array. The SOAP mapping is otherwise
        /// the same as for adding users.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteInputUserAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteInputUserAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // The company identifier goes on the wire as a string element here. The add and
            // synchronise operations for Kintai data send it as an int, so the two forms are not
            // interchangeable.
            object[] results = this.Invoke("DeleteInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // The status string is the only result. It is null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void DeleteInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            this.DeleteInputUserAllDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <summary>
        /// Same path as the other asynchronous starts: lazy callback, then InvokeAsync with the
        /// four string arguments in signature order.
        /// </summary>
        public void DeleteInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // Created once per client instance and shared by every DeleteInputUserAllData call
            // made through it.
            if ((this.DeleteInputUserAllDataOperationCompleted == null)) {
                this.DeleteInputUserAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInputUserAllDataOperationCompleted);
            }
            // The method name here must match the blocking method's name, because the SOAP mapping
            // is looked up by it.
            this.InvokeAsync("DeleteInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteInputUserAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles only DeleteInputUserAllData completions; each operation has its own handler and
        /// its own target field.
        /// </summary>
        private void OnDeleteInputUserAllDataOperationCompleted(object arg) {
            // Without a value in deleteInputUserAllDataCompleted the completion, error included, is ignored.
            if ((this.deleteInputUserAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set for faults and transport failures. When it is set, reading the
                // results from the typed arguments is not meaningful.
                this.deleteInputUserAllDataCompleted(this, new DeleteInputUserAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a company identifier and the full user array in one request. The whole array is
        /// serialised into a single message, so its length directly sets the request size.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SynchronizedInputUserData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SynchronizedInputUserData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("InputUserStruct", Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] InputUserStruct[] lstInputUserlist) {
            // The array goes in last, matching its position in the signature. A null array is sent
            // as a nil element because of the XmlArray setting.
            object[] results = this.Invoke("SynchronizedInputUserData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        lstInputUserlist});
            // Only a status string comes back; the server's view of the synchronised users is not
            // returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void SynchronizedInputUserDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, InputUserStruct[] lstInputUserlist) {
            this.SynchronizedInputUserDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, lstInputUserlist, null);
        }
        
        /// <summary>
        /// The user array is captured by reference in the argument array. If the caller changes the
        /// array before serialisation starts, the request may carry the changed contents.
        /// </summary>
        public void SynchronizedInputUserDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, InputUserStruct[] lstInputUserlist, object userState) {
            if ((this.SynchronizedInputUserDataOperationCompleted == null)) {
                this.SynchronizedInputUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizedInputUserDataOperationCompleted);
            }
            // Argument order matches the blocking call, which the SOAP mapping requires.
            this.InvokeAsync("SynchronizedInputUserData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        lstInputUserlist}, this.SynchronizedInputUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards SynchronizedInputUserData completions when synchronizedInputUserDataCompleted is set, and drops them otherwise.
        /// </summary>
        private void OnSynchronizedInputUserDataOperationCompleted(object arg) {
            if ((this.synchronizedInputUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the raw results array; the status string sits at
                // index 0.
                this.synchronizedInputUserDataCompleted(this, new SynchronizedInputUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal mapping as the other operations. Here the company and pay-month
        /// values are ints, each paired with a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddKintaiAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddKintaiAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nPayYM, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nPayYMSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("KintaiServiceStruct", Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] KintaiServiceStruct[] lstKintailist) {
            // nCompanyIDSpecified and nPayYMSpecified carry XmlIgnore, so they are never sent
            // themselves. Under XmlSerializer's Specified convention, each one decides whether its
            // partner int is written at all. For example, nCompanyID = 5 with nCompanyIDSpecified
            // = false sends no company element. Callers must set both flags to true for the values
            // to reach the service.
            object[] results = this.Invoke("AddKintaiAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nPayYM,
                        nPayYMSpecified,
                        lstKintailist});
            // Only the status string is returned; the Specified flags are inputs and come back
            // unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments and a null user state. The Specified flags must still be
        /// set by the caller.
        /// </summary>
        public void AddKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist) {
            this.AddKintaiAllDataAsync(szSerialKey, szPassword, szSCloudID, nCompanyID, nCompanyIDSpecified, nPayYM, nPayYMSpecified, lstKintailist, null);
        }
        
        /// <summary>
        /// The flags are copied into the argument array beside their ints, so the asynchronous
        /// request omits elements exactly as the blocking one does.
        /// </summary>
        public void AddKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist, object userState) {
            // One delegate for this operation per client instance, created on first use.
            if ((this.AddKintaiAllDataOperationCompleted == null)) {
                this.AddKintaiAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddKintaiAllDataOperationCompleted);
            }
            // The order is string, string, string, int, flag, int, flag, array, matching the
            // signature the mapping is built from.
            this.InvokeAsync("AddKintaiAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nPayYM,
                        nPayYMSpecified,
                        lstKintailist}, this.AddKintaiAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards AddKintaiAllData completions when addKintaiAllDataCompleted is set.
        /// </summary>
        private void OnAddKintaiAllDataOperationCompleted(object arg) {
            if ((this.addKintaiAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState come straight from the base class's
                // completion arguments.
                this.addKintaiAllDataCompleted(this, new AddKintaiAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by company string only. The request carries no pay month, unlike the add and
        /// synchronise operations for Kintai data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteKintaiAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteKintaiAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // Four strings in signature order; the company identifier is a string here even though
            // the add call takes an int.
            object[] results = this.Invoke("DeleteKintaiAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // The status string is null if the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void DeleteKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            this.DeleteKintaiAllDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <summary>
        /// Shares its structure with the other start methods; only the callback field and the
        /// operation name differ.
        /// </summary>
        public void DeleteKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // Lazily created and reused for every DeleteKintaiAllData call on this instance.
            if ((this.DeleteKintaiAllDataOperationCompleted == null)) {
                this.DeleteKintaiAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteKintaiAllDataOperationCompleted);
            }
            // InvokeAsync queues the exchange and returns. The outcome reaches
            // OnDeleteKintaiAllDataOperationCompleted.
            this.InvokeAsync("DeleteKintaiAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteKintaiAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards DeleteKintaiAllData completions when deleteKintaiAllDataCompleted is set, and ignores them otherwise.
        /// </summary>
        private void OnDeleteKintaiAllDataOperationCompleted(object arg) {
            if ((this.deleteKintaiAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteKintaiAllDataCompleted(this, new DeleteKintaiAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter shape as AddKintaiAllData, including the Specified flags. Only the
        /// SOAPAction and the wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SynchronizedKintaiData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SynchronizedKintaiData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nPayYM, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nPayYMSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("KintaiServiceStruct", Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] KintaiServiceStruct[] lstKintailist) {
            // As with the add call, an int whose flag is false is left out of the request whatever
            // its value.
            object[] results = this.Invoke("SynchronizedKintaiData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nPayYM,
                        nPayYMSpecified,
                        lstKintailist});
            // Returns only the status string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void SynchronizedKintaiDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist) {
            this.SynchronizedKintaiDataAsync(szSerialKey, szPassword, szSCloudID, nCompanyID, nCompanyIDSpecified, nPayYM, nPayYMSpecified, lstKintailist, null);
        }
        
        /// <summary>
        /// The Specified flags travel in the argument array, so omission works the same here as in
        /// the blocking call.
        /// </summary>
        public void SynchronizedKintaiDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist, object userState) {
            if ((this.SynchronizedKintaiDataOperationCompleted == null)) {
                this.SynchronizedKintaiDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizedKintaiDataOperationCompleted);
            }
            // The operation name must match the blocking method's name for the mapping lookup to
            // succeed.
            this.InvokeAsync("SynchronizedKintaiData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nPayYM,
                        nPayYMSpecified,
                        lstKintailist}, this.SynchronizedKintaiDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards SynchronizedKintaiData completions when synchronizedKintaiDataCompleted is set.
        /// </summary>
        private void OnSynchronizedKintaiDataOperationCompleted(object arg) {
            if ((this.synchronizedKintaiDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.synchronizedKintaiDataCompleted(this, new SynchronizedKintaiDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// companyStruc is an out parameter: it is not sent, and is filled from the second element
        /// of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCompanyData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCompanyData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, out CompanyStruct companyStruc) {
            // Only the four inputs go into the request array. Invoke serialises in parameters
            // only, so the out parameter has no slot.
            object[] results = this.Invoke("GetCompanyData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Element 1 is the first out value. The cast yields null when the reply carried a nil
            // or missing structure, so companyStruc can be null even when a status string arrives.
            companyStruc = ((CompanyStruct)(results[1]));
            // The status string is read after the out value; the order of reads here does not
            // affect the result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void GetCompanyDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            this.GetCompanyDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <summary>
        /// The asynchronous form has no out parameter. The company structure reaches the handler
        /// only inside Results, at index 1.
        /// </summary>
        public void GetCompanyDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            if ((this.GetCompanyDataOperationCompleted == null)) {
                this.GetCompanyDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyDataOperationCompleted);
            }
            // Same four string inputs, in the same order as the blocking call.
            this.InvokeAsync("GetCompanyData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.GetCompanyDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards GetCompanyData completions when getCompanyDataCompleted is set.
        /// </summary>
        private void OnGetCompanyDataOperationCompleted(object arg) {
            if ((this.getCompanyDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds both the status string at index 0 and the company structure at
                // index 1.
                this.getCompanyDataCompleted(this, new GetCompanyDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the user list through the out array. Each array item is read from an
        /// InputUserStruct element in the data-contract namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetInputUserDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInputUserDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("InputUserStruct", Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out InputUserStruct[] lstInputUser) {
            // Four filter strings are sent; the out array is filled from the reply, not sent.
            object[] results = this.Invoke("GetInputUserDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // The cast yields null when the reply has a nil list, so check before iterating. An
            // empty list and a null list are different results.
            lstInputUser = ((InputUserStruct[])(results[1]));
            // The status string comes from element 0, ahead of the out values.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void GetInputUserDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            this.GetInputUserDataListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <summary>
        /// The user array is not a parameter here; it arrives in Results at index 1.
        /// </summary>
        public void GetInputUserDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            if ((this.GetInputUserDataListOperationCompleted == null)) {
                this.GetInputUserDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInputUserDataListOperationCompleted);
            }
            // Argument order matches the blocking call.
            this.InvokeAsync("GetInputUserDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.GetInputUserDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards GetInputUserDataList completions when getInputUserDataListCompleted is set.
        /// </summary>
        private void OnGetInputUserDataListOperationCompleted(object arg) {
            if ((this.getInputUserDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInputUserDataListCompleted(this, new GetInputUserDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filters by company, szShainID, szShainName and szPayYM, all sent as strings. No format
        /// is checked on this side, and a null filter goes out as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetKintaiDataCnt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetKintaiDataCnt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayYM, out int DataCnt, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DataCntSpecified) {
            // Seven inputs, in the signature's order. The two out parameters have no slots.
            object[] results = this.Invoke("GetKintaiDataCnt", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szPayYM});
            // DataCnt comes from element 1 and DataCntSpecified from element 2. Read the flag
            // before treating DataCnt as a count, because a false flag means the reply carried no
            // count element.
            DataCnt = ((int)(results[1]));
            // The flag arrives as an out value even though it is XmlIgnore, because it belongs to
            // DataCnt under the Specified convention.
            DataCntSpecified = ((bool)(results[2]));
            // The status string is still element 0, ahead of both out values.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void GetKintaiDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM) {
            this.GetKintaiDataCntAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, szShainName, szPayYM, null);
        }
        
        /// <summary>
        /// On this path the count and its flag come back only inside Results, at indices 1 and 2.
        /// </summary>
        public void GetKintaiDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM, object userState) {
            if ((this.GetKintaiDataCntOperationCompleted == null)) {
                this.GetKintaiDataCntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKintaiDataCntOperationCompleted);
            }
            // Same seven filter strings, in the same order as the blocking call.
            this.InvokeAsync("GetKintaiDataCnt", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szPayYM}, this.GetKintaiDataCntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards GetKintaiDataCnt completions when getKintaiDataCntCompleted is set.
        /// </summary>
        private void OnGetKintaiDataCntOperationCompleted(object arg) {
            if ((this.getKintaiDataCntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKintaiDataCntCompleted(this, new GetKintaiDataCntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same filters as GetKintaiDataCnt plus Idx and Cnt, which choose a slice of the
        /// matches. When IdxSpecified or CntSpecified is false, that int is left out of the
        /// request. For example, a caller with DataCnt = 250 reading 100 at a time makes three
        /// calls, changing only Idx. The service decides whether Idx counts rows or pages.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetKintaiDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetKintaiDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayYM, int Idx, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdxSpecified, int Cnt, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CntSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("KintaiStruct", Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out KintaiStruct[] lstKintai) {
            // The filters go first, then each int followed by its flag, matching the signature.
            object[] results = this.Invoke("GetKintaiDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szPayYM,
                        Idx,
                        IdxSpecified,
                        Cnt,
                        CntSpecified});
            // The slice arrives in element 1. It is null when the reply list is nil, and it may be
            // shorter than Cnt on the last slice.
            lstKintai = ((KintaiStruct[])(results[1]));
            // The status string is element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void GetKintaiDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM, int Idx, bool IdxSpecified, int Cnt, bool CntSpecified) {
            this.GetKintaiDataListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, szShainName, szPayYM, Idx, IdxSpecified, Cnt, CntSpecified, null);
        }
        
        /// <summary>
        /// A caller paging asynchronously can put the slice index in userState, to tell which slice
        /// a completion belongs to when several are pending.
        /// </summary>
        public void GetKintaiDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM, int Idx, bool IdxSpecified, int Cnt, bool CntSpecified, object userState) {
            if ((this.GetKintaiDataListOperationCompleted == null)) {
                this.GetKintaiDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKintaiDataListOperationCompleted);
            }
            // Flags travel beside their ints, so omitted elements match the blocking call.
            this.InvokeAsync("GetKintaiDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szPayYM,
                        Idx,
                        IdxSpecified,
                        Cnt,
                        CntSpecified}, this.GetKintaiDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards GetKintaiDataList completions when getKintaiDataListCompleted is set. The slice is in Results at index
        /// 1.
        /// </summary>
        private void OnGetKintaiDataListOperationCompleted(object arg) {
            if ((this.getKintaiDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKintaiDataListCompleted(this, new GetKintaiDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counts rows between szDakokuStartYMD and szDakokuEndYMD for the given company and
        /// szShainID/szShainName filters. The range bounds are plain strings, so whatever text is
        /// given is sent as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetDakokuDataCnt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDakokuDataCnt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuStartYMD, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuEndYMD, out int DataCnt, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DataCntSpecified) {
            // Eight strings in signature order. The range bounds follow the name filters.
            object[] results = this.Invoke("GetDakokuDataCnt", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szDakokuStartYMD,
                        szDakokuEndYMD});
            // Same layout as the Kintai count: the count at index 1, its flag at index 2.
            DataCnt = ((int)(results[1]));
            // A false flag means no count element came back, so DataCnt alone is not enough to
            // decide the range is empty.
            DataCntSpecified = ((bool)(results[2]));
            // The status string is element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below.
        /// </summary>
        public void GetDakokuDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szDakokuStartYMD, string szDakokuEndYMD) {
            this.GetDakokuDataCntAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, szShainName, szDakokuStartYMD, szDakokuEndYMD, null);
        }
        
        /// <summary>
        /// The count reaches the handler in Results at index 1, with its flag at index 2.
        /// </summary>
        public void GetDakokuDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szDakokuStartYMD, string szDakokuEndYMD, object userState) {
            if ((this.GetDakokuDataCntOperationCompleted == null)) {
                this.GetDakokuDataCntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDakokuDataCntOperationCompleted);
            }
            // Same eight strings, in the same order as the blocking call.
            this.InvokeAsync("GetDakokuDataCnt", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szDakokuStartYMD,
                        szDakokuEndYMD}, this.GetDakokuDataCntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards GetDakokuDataCnt completions when GetDakokuDataCntCompleted is set.
        /// </summary>
        private void OnGetDakokuDataCntOperationCompleted(object arg) {
            if ((this.GetDakokuDataCntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDakokuDataCntCompleted(this, new GetDakokuDataCntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Pages through rows in the same date range and filters as GetDakokuDataCnt. Idx and Cnt
        /// work as in GetKintaiDataList, and each array item is read from a DakokuStruct element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetDakokuDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDakokuDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuStartYMD, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuEndYMD, int Idx, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdxSpecified, int Cnt, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CntSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("DakokuStruct", Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out DakokuStruct[] lstDakoku) {
            // Twelve inputs: the eight filters, then Idx with its flag and Cnt with its flag.
            object[] results = this.Invoke("GetDakokuDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szDakokuStartYMD,
                        szDakokuEndYMD,
                        Idx,
                        IdxSpecified,
                        Cnt,
                        CntSpecified});
            // The slice comes from element 1 and is null when the reply list is nil. Check it
            // before iterating.
            lstDakoku = ((DakokuStruct[])(results[1]));
            // The status string is element 0, as for every operation.
            return ((string)(results[0]));
        }
    }
}
