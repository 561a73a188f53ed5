/*
 * Forwards calls to a remote SOAP service that adds, deletes and synchronizes input-user and
 * kintai records, and reads company, input-user, kintai and dakoku data. Each synchronous method
 * packs its arguments into an object array in parameter order and hands it to the inherited
 * Invoke. It then unpacks the returned array, which holds the status string at index 0 and any out
 * values after it. Most operations also have an event-based async pair: a short overload forwards
 * with a null userState, and the full overload lazily builds a SendOrPostCallback kept in a
 * per-operation field and calls InvokeAsync. A private OnXCompleted handler then turns the
 * InvokeCompletedEventArgs into typed event args for the matching event field, and both the sync
 * and async paths are serialized from the synchronous method's attributes, found through the
 * operation name string.
 */
namespace Evnevo.CSAMED.WebReference {
    public partial class CSAMS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddInputUserAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddInputUserAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] InputUserStruct[] lstInputUserlist) {
            // Invoke finds this method's SOAP and XML attributes through the name string, so the
            // string must stay equal to the C# method name. The array must list every argument in
            // the same order as the parameters, because the serializer pairs them by position. The
            // call blocks until the response arrives, and it throws on a SOAP fault or transport
            // failure instead of returning.
            object[] results = this.Invoke("AddInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        lstInputUserlist});
            // The response array puts the return value first. Because the return is marked
            // IsNullable=true, a nil response element arrives as null, and this cast then yields
            // null rather than throwing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void AddInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, InputUserStruct[] lstInputUserlist) {
            // Passing null as userState means the completions of overlapping calls cannot be told
            // apart by UserState; use the longer overload to tag each call.
            this.AddInputUserAllDataAsync(szSerialKey, szPassword, szSCloudID, lstInputUserlist, null);
        }

        /// <remarks/>
        public void AddInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, InputUserStruct[] lstInputUserlist, object userState) {
            // The callback delegate is built on the first async call of this operation and kept in
            // the field, so every later call reuses the same instance.
            if ((this.AddInputUserAllDataOperationCompleted == null)) {
                // The delegate targets the private handler below, which is the only place where
                // the raw completion becomes the public typed event.
                this.AddInputUserAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddInputUserAllDataOperationCompleted);
            }
            // InvokeAsync returns at once. The callback later runs through the synchronization
            // context captured at this call, so in a UI application the completion is raised on
            // the thread that started the call. userState comes back unchanged in the event args.
            this.InvokeAsync("AddInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        lstInputUserlist}, this.AddInputUserAllDataOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion posted for AddInputUserAllDataAsync and casts arg to
        /// InvokeCompletedEventArgs, the type the base class posts for these calls.
        /// </summary>
        private void OnAddInputUserAllDataOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped silently. Attach a handler
            // before starting the async call so that no completion goes unobserved.
            if ((this.addInputUserAllDataCompleted != null)) {
                // invokeArgs carries the whole response array in Results, so the status string
                // sits at Results[0], as in the synchronous path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. Handlers
                // should check Error and Cancelled before reading any result value, since a failed
                // or cancelled call has no usable response.
                this.addInputUserAllDataCompleted(this, new AddInputUserAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteInputUserAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteInputUserAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // Unlike AddInputUserAllData, this request carries szCompanyID in place of a record
            // array. Because of IsNullable=true, a null szCompanyID is sent as an explicit nil
            // element and is not left out.
            object[] results = this.Invoke("DeleteInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // The delete has no out values, so the response array has only the status string read
            // here.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DeleteInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // Convenience overload: it behaves like calling the next overload with userState set
            // to null.
            this.DeleteInputUserAllDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }

        /// <remarks/>
        public void DeleteInputUserAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // Each async operation in this class has its own callback field and handler, so the
            // completion of one operation never reaches another operation's event.
            if ((this.DeleteInputUserAllDataOperationCompleted == null)) {
                this.DeleteInputUserAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInputUserAllDataOperationCompleted);
            }
            // The argument order mirrors the synchronous DeleteInputUserAllData, whose parameter
            // attributes the base class reuses to serialize this async request. Keep the two
            // argument lists in step whenever either signature changes.
            this.InvokeAsync("DeleteInputUserAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteInputUserAllDataOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the delete completion into DeleteInputUserAllDataCompletedEventArgs for
        /// subscribers of the matching event field.
        /// </summary>
        private void OnDeleteInputUserAllDataOperationCompleted(object arg) {
            // The typed event args object is created only when a handler is attached, so an
            // unobserved completion allocates nothing further.
            if ((this.deleteInputUserAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, which lets one handler serve several proxies
                // and still tell them apart.
                this.deleteInputUserAllDataCompleted(this, new DeleteInputUserAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SynchronizedInputUserData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SynchronizedInputUserData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] InputUserStruct[] lstInputUserlist) {
            // The array is written under its XmlArray and XmlArrayItem attributes: a null array
            // becomes a nil element, and null entries inside it are not written because the item
            // IsNullable is false. Every item element is placed in the data-contract namespace
            // named there, so changing that namespace changes the element names the service
            // receives.
            object[] results = this.Invoke("SynchronizedInputUserData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        lstInputUserlist});
            // The service's status string is returned as is. This proxy does not interpret it, so
            // the caller must decide from it whether the synchronization succeeded.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SynchronizedInputUserDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, InputUserStruct[] lstInputUserlist) {
            // Forwards with userState null. The record array is passed by reference and is only
            // serialized later, on the async path.
            this.SynchronizedInputUserDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, lstInputUserlist, null);
        }

        /// <remarks/>
        public void SynchronizedInputUserDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, InputUserStruct[] lstInputUserlist, object userState) {
            // The synchronization callback is created lazily here, like the other operations'
            // callbacks, and is reused for every later SynchronizedInputUserDataAsync call.
            if ((this.SynchronizedInputUserDataOperationCompleted == null)) {
                this.SynchronizedInputUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizedInputUserDataOperationCompleted);
            }
            // Five values are sent, matching the five parameters of the synchronous
            // SynchronizedInputUserData in the same order, with the record list last.
            this.InvokeAsync("SynchronizedInputUserData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        lstInputUserlist}, this.SynchronizedInputUserDataOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the synchronized-input-user completion event with typed args built from the
        /// posted InvokeCompletedEventArgs.
        /// </summary>
        private void OnSynchronizedInputUserDataOperationCompleted(object arg) {
            if ((this.synchronizedInputUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, if set, holds the exception the synchronous call would have thrown. It is
                // handed to subscribers here and not rethrown.
                this.synchronizedInputUserDataCompleted(this, new SynchronizedInputUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddKintaiAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddKintaiAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nPayYM, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nPayYMSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] KintaiServiceStruct[] lstKintailist) {
            // nCompanyIDSpecified and nPayYMSpecified are marked XmlIgnore and follow the
            // XmlSerializer Specified convention: when a flag is false, its int element is left
            // out of the request, so the service sees the value as absent rather than 0. For
            // example, nCompanyID = 5 with nCompanyIDSpecified = false sends no company element at
            // all. The flags still sit in the array beside their values because the array must
            // mirror every parameter.
            object[] results = this.Invoke("AddKintaiAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nPayYM,
                        nPayYMSpecified,
                        lstKintailist});
            // Here the company is identified by an int, while the delete and query operations take
            // szCompanyID as a string. Callers moving between them must convert the value
            // themselves.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void AddKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist) {
            // Forwards all eight operation arguments plus a null userState. Both Specified flags
            // must be set by the caller on this path too.
            this.AddKintaiAllDataAsync(szSerialKey, szPassword, szSCloudID, nCompanyID, nCompanyIDSpecified, nPayYM, nPayYMSpecified, lstKintailist, null);
        }

        /// <remarks/>
        public void AddKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist, object userState) {
            // The callback for the kintai add operation is built once per proxy instance and then
            // reused.
            if ((this.AddKintaiAllDataOperationCompleted == null)) {
                this.AddKintaiAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddKintaiAllDataOperationCompleted);
            }
            // Both Specified flags are serialized by the same rule as the synchronous call: a
            // false flag drops its int element from the async request as well.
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
        /// Raises the kintai add completion through the addKintaiAllDataCompleted field, if a
        /// handler is attached.
        /// </summary>
        private void OnAddKintaiAllDataOperationCompleted(object arg) {
            if ((this.addKintaiAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status string is passed on inside Results and is not inspected here.
                this.addKintaiAllDataCompleted(this, new AddKintaiAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteKintaiAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteKintaiAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // This has the same request shape as DeleteInputUserAllData. Only the name string and
            // the SOAP action differ, and the string is what routes the call to this method's own
            // attributes.
            object[] results = this.Invoke("DeleteKintaiAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // A nil status element becomes null here, so callers comparing the result must allow
            // for null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DeleteKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // Short form of the kintai delete call, with no state object to tell overlapping calls
            // apart.
            this.DeleteKintaiAllDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }

        /// <remarks/>
        public void DeleteKintaiAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // The kintai delete callback is separate from the input-user delete callback, so the
            // two deletes raise different events.
            if ((this.DeleteKintaiAllDataOperationCompleted == null)) {
                this.DeleteKintaiAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteKintaiAllDataOperationCompleted);
            }
            // Four string values are sent, each one nil when null, in the order of the synchronous
            // DeleteKintaiAllData parameters.
            this.InvokeAsync("DeleteKintaiAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteKintaiAllDataOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the kintai delete completion to the deleteKintaiAllDataCompleted event field.
        /// </summary>
        private void OnDeleteKintaiAllDataOperationCompleted(object arg) {
            if ((this.deleteKintaiAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error pass through from the base class unchanged. This handler
                // adds no retry or error handling of its own.
                this.deleteKintaiAllDataCompleted(this, new DeleteKintaiAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SynchronizedKintaiData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SynchronizedKintaiData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nPayYM, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nPayYMSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] KintaiServiceStruct[] lstKintailist) {
            // nPayYM is sent only when nPayYMSpecified is true. With both flags false, the request
            // carries only the credentials, szSCloudID and the kintai list, for example nCompanyID
            // = 3, nPayYM = 0 and both flags false.
            object[] results = this.Invoke("SynchronizedKintaiData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nPayYM,
                        nPayYMSpecified,
                        lstKintailist});
            // Returns the service's status string unchanged, as AddKintaiAllData does.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SynchronizedKintaiDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist) {
            // Forwards with userState null; the flag pairing rules of the synchronous form apply
            // unchanged.
            this.SynchronizedKintaiDataAsync(szSerialKey, szPassword, szSCloudID, nCompanyID, nCompanyIDSpecified, nPayYM, nPayYMSpecified, lstKintailist, null);
        }

        /// <remarks/>
        public void SynchronizedKintaiDataAsync(string szSerialKey, string szPassword, string szSCloudID, int nCompanyID, bool nCompanyIDSpecified, int nPayYM, bool nPayYMSpecified, KintaiServiceStruct[] lstKintailist, object userState) {
            // The kintai synchronization callback is kept per proxy, so separate proxy instances
            // each build their own callback.
            if ((this.SynchronizedKintaiDataOperationCompleted == null)) {
                this.SynchronizedKintaiDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizedKintaiDataOperationCompleted);
            }
            // The array order is the same as in SynchronizedKintaiData: credentials, the company
            // pair, the pay pair and then the list.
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
        /// Raises the kintai synchronization completion when a handler is attached to
        /// synchronizedKintaiDataCompleted.
        /// </summary>
        private void OnSynchronizedKintaiDataOperationCompleted(object arg) {
            if ((this.synchronizedKintaiDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState returns whatever object was given to the async call, or null when the
                // short overload was used.
                this.synchronizedKintaiDataCompleted(this, new SynchronizedKintaiDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCompanyData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCompanyData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, out CompanyStruct companyStruc) {
            // The company record is an out value, so it travels only in the response. The request
            // array has four entries, while the response array has two.
            object[] results = this.Invoke("GetCompanyData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // results[1] is the first out value after the return. A nil or absent response element
            // gives null, so check companyStruc before use.
            companyStruc = ((CompanyStruct)(results[1]));
            // The out parameter is assigned before the return and is therefore set whenever Invoke
            // succeeds. If Invoke throws, neither value reaches the caller.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCompanyDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // The async form has no out parameter, so the company record has to be taken from the
            // completed event args, which receive the whole Results array.
            this.GetCompanyDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }

        /// <remarks/>
        public void GetCompanyDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // The company query callback is built on first use and kept for later
            // GetCompanyDataAsync calls.
            if ((this.GetCompanyDataOperationCompleted == null)) {
                this.GetCompanyDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyDataOperationCompleted);
            }
            // Only the four request strings are sent, because the out parameter of the synchronous
            // method carries nothing in the request.
            this.InvokeAsync("GetCompanyData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.GetCompanyDataOperationCompleted, userState);
        }

        /// <summary>
        /// Builds GetCompanyDataCompletedEventArgs from the posted completion and raises it to
        /// subscribers.
        /// </summary>
        private void OnGetCompanyDataOperationCompleted(object arg) {
            if ((this.getCompanyDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results here holds both the status and the company record, in the same positions
                // that the synchronous method reads.
                this.getCompanyDataCompleted(this, new GetCompanyDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetInputUserDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInputUserDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out InputUserStruct[] lstInputUser) {
            // As in GetCompanyData, the out list is absent from the request, so only four strings
            // are serialized.
            object[] results = this.Invoke("GetInputUserDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // A nil or absent list gives null rather than an empty array, so callers should handle
            // both null and zero length.
            lstInputUser = ((InputUserStruct[])(results[1]));
            // The status string is read after the list, but the two are independent positions in
            // the same response array.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetInputUserDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // Forwards the four filter strings with userState null.
            this.GetInputUserDataListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }

        /// <remarks/>
        public void GetInputUserDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // The callback for the input-user list query is stored once and reused for later
            // calls.
            if ((this.GetInputUserDataListOperationCompleted == null)) {
                this.GetInputUserDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInputUserDataListOperationCompleted);
            }
            // The out list is not part of the async request either; it only comes back in Results.
            this.InvokeAsync("GetInputUserDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.GetInputUserDataListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the input-user list completion event, if there is a subscriber.
        /// </summary>
        private void OnGetInputUserDataListOperationCompleted(object arg) {
            if ((this.getInputUserDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the full Results array, which holds both the status and the
                // list.
                this.getInputUserDataListCompleted(this, new GetInputUserDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetKintaiDataCnt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetKintaiDataCnt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayYM, out int DataCnt, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DataCntSpecified) {
            // Seven strings are sent, and a null one goes as a nil element rather than being
            // dropped. The two out values arrive only in the response.
            object[] results = this.Invoke("GetKintaiDataCnt", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szPayYM});
            // DataCnt is unboxed from results[1], and DataCntSpecified at results[2] says whether
            // the response actually contained a count element.
            DataCnt = ((int)(results[1]));
            // When DataCntSpecified is false, DataCnt holds no value sent by the service, so a 0
            // there is not a reported count.
            DataCntSpecified = ((bool)(results[2]));
            // The status string is returned after both out values have been assigned.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetKintaiDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM) {
            // Forwards the seven filter strings with userState null.
            this.GetKintaiDataCntAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, szShainName, szPayYM, null);
        }

        /// <remarks/>
        public void GetKintaiDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM, object userState) {
            // The callback for the kintai count query is created once and kept for later calls.
            if ((this.GetKintaiDataCntOperationCompleted == null)) {
                this.GetKintaiDataCntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKintaiDataCntOperationCompleted);
            }
            // The filter strings go in the same order as in the synchronous GetKintaiDataCnt. No
            // out values appear in the request.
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
        /// Raises the kintai count completion to subscribers of getKintaiDataCntCompleted.
        /// </summary>
        private void OnGetKintaiDataCntOperationCompleted(object arg) {
            if ((this.getKintaiDataCntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count and its Specified flag stay in Results at positions 1 and 2, just as
                // in the synchronous path.
                this.getKintaiDataCntCompleted(this, new GetKintaiDataCntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetKintaiDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetKintaiDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayYM, int Idx, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdxSpecified, int Cnt, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CntSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out KintaiStruct[] lstKintai) {
            // There are eleven request values: seven strings, then Idx, IdxSpecified, Cnt and
            // CntSpecified. An int is sent only when its flag is true, so Idx = 0, IdxSpecified =
            // true, Cnt = 50 and CntSpecified = false sends Idx but no Cnt element.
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
            // The kintai list comes back as results[1], and a nil or absent list yields null.
            lstKintai = ((KintaiStruct[])(results[1]));
            // Returns the status string, and lstKintai has already been assigned.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetKintaiDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM, int Idx, bool IdxSpecified, int Cnt, bool CntSpecified) {
            // Forwards all eleven arguments, including both Specified flags, with userState null.
            this.GetKintaiDataListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, szShainName, szPayYM, Idx, IdxSpecified, Cnt, CntSpecified, null);
        }

        /// <remarks/>
        public void GetKintaiDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szPayYM, int Idx, bool IdxSpecified, int Cnt, bool CntSpecified, object userState) {
            // The callback for the kintai list query is created lazily and shared by later calls
            // on this proxy.
            if ((this.GetKintaiDataListOperationCompleted == null)) {
                this.GetKintaiDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKintaiDataListOperationCompleted);
            }
            // The paging values and their flags are serialized under the same rules as in the
            // synchronous GetKintaiDataList.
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
        /// Raises the kintai list completion event when a handler is attached.
        /// </summary>
        private void OnGetKintaiDataListOperationCompleted(object arg) {
            if ((this.getKintaiDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the status and the kintai list, in that order.
                this.getKintaiDataListCompleted(this, new GetKintaiDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetDakokuDataCnt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDakokuDataCnt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuStartYMD, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuEndYMD, out int DataCnt, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DataCntSpecified) {
            // Eight strings are sent. szDakokuStartYMD and szDakokuEndYMD are passed as given,
            // with no parsing or checking of dates in this proxy.
            object[] results = this.Invoke("GetDakokuDataCnt", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID,
                        szShainName,
                        szDakokuStartYMD,
                        szDakokuEndYMD});
            // The count is unboxed from results[1], the first out value after the status.
            DataCnt = ((int)(results[1]));
            // DataCntSpecified must be checked before DataCnt is trusted; when it is false, the
            // service sent no count.
            DataCntSpecified = ((bool)(results[2]));
            // Returns the status once both out values are set.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetDakokuDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szDakokuStartYMD, string szDakokuEndYMD) {
            // Forwards the eight dakoku filter strings with userState null.
            this.GetDakokuDataCntAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, szShainName, szDakokuStartYMD, szDakokuEndYMD, null);
        }

        /// <remarks/>
        public void GetDakokuDataCntAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szDakokuStartYMD, string szDakokuEndYMD, object userState) {
            // The callback for the dakoku count query is built once and then reused.
            if ((this.GetDakokuDataCntOperationCompleted == null)) {
                this.GetDakokuDataCntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDakokuDataCntOperationCompleted);
            }
            // The order is the same as in the synchronous GetDakokuDataCnt, with the start date
            // before the end date.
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
        /// Raises the dakoku count completion through the GetDakokuDataCntCompleted field.
        /// </summary>
        private void OnGetDakokuDataCntOperationCompleted(object arg) {
            if ((this.GetDakokuDataCntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count and its flag are passed on in Results, and no conversion is done here.
                this.GetDakokuDataCntCompleted(this, new GetDakokuDataCntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetDakokuDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDakokuDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuStartYMD, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDakokuEndYMD, int Idx, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdxSpecified, int Cnt, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CntSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out DakokuStruct[] lstDakoku) {
            // There are twelve request values: eight strings, then Idx, IdxSpecified, Cnt and
            // CntSpecified, in parameter order. The out lstDakoku is not included because it
            // travels only in the response.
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
            // A nil or absent dakoku list becomes null, so callers must handle null as well as an
            // empty array.
            lstDakoku = ((DakokuStruct[])(results[1]));
            // The status string is the method's return value, and the list is already assigned at
            // this point.
            return ((string)(results[0]));
        }
    }
}
