/*
 * Wraps each remote SOAP operation of the pay-document service in up to three entry points on a
 * SoapHttpClientProtocol subclass: a blocking method, an async overload without a caller token,
 * and an async overload that takes one. The blocking method packs its arguments into an object
 * array in the order of its parameter list and calls Invoke. It then unpacks the reply array,
 * where slot 0 is always the string result and later slots fill the out parameters in declaration
 * order. The async path creates one SendOrPostCallback per operation on first use and hands it to
 * InvokeAsync. The matching completion handler then wraps the raw reply in a typed args object and
 * passes it to the operation's Completed event, but only if that event has handlers. Numeric and boolean
 * arguments travel with a paired Specified flag that decides whether the value is serialized at
 * all.
 */
namespace Evnevo.CSAMED.WebReference {
    // 
    // このソース コードは、Microsoft .NET Framework 用に自動生成されたものであり、バージョン 4.8.4084.0 です。
    // 
    public partial class CSAMS_old : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void DeleteInputUserHaishinAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // The callback delegate is created on the first async call and stored, so every later
            // call of this operation reuses the same instance instead of allocating a new delegate
            // each time.
            if ((this.DeleteInputUserHaishinAllDataOperationCompleted == null)) {
                // The delegate points at the private completion handler below, which is the only
                // place the async result is turned into a typed completed-args object.
                this.DeleteInputUserHaishinAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInputUserHaishinAllDataOperationCompleted);
            }
            // InvokeAsync finds the operation by this name string, so it must match the proxy's
            // SOAP method name exactly, and the array must list the arguments in that method's
            // parameter order or values land in the wrong request elements.
            this.InvokeAsync("DeleteInputUserHaishinAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteInputUserHaishinAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished async request, whether it succeeded, failed or was cancelled;
        /// InvokeAsync posts it through the synchronization context captured when the call began,
        /// which in a Windows Forms app is the UI thread that started it.
        /// </summary>
        private void OnDeleteInputUserHaishinAllDataOperationCompleted(object arg) {
            // When DeleteInputUserHaishinAllDataCompleted is null the completion is dropped without any notice, so a caller must
            // attach its handler before starting the async call to see the outcome.
            if ((this.DeleteInputUserHaishinAllDataCompleted != null)) {
                // The framework always hands this callback an InvokeCompletedEventArgs, which is
                // why the cast holds; it carries the raw reply array together with any error, the
                // cancel flag and the caller's token.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState comes back exactly as it was passed to the async overload, letting a
                // caller with several requests in flight match each completion to its request.
                this.DeleteInputUserHaishinAllDataCompleted(this, new DeleteInputUserHaishinAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that removes cabinet list data for one company; the four strings are sent
        /// as wrapped, literal document elements, each allowed to be nil, and the service's answer
        /// is a single status string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteCabinetList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteCabinetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // Invoke blocks the calling thread until the reply arrives; a SOAP fault or transport
            // failure surfaces here as a thrown exception rather than as a returned string, so
            // callers on the UI thread freeze for the full round trip.
            object[] results = this.Invoke("DeleteCabinetList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Slot 0 of the reply holds the return value; because the return element is declared
            // nullable, a nil answer comes back as null rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // Forwards with a null token, so completions started from this overload cannot be told
            // apart by UserState if several run at once.
            this.DeleteCabinetListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <remarks/>
        public void DeleteCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // Same lazy, once-only delegate setup as the other operations; the field keeps the
            // delegate for the lifetime of this client instance.
            if ((this.DeleteCabinetListOperationCompleted == null)) {
                this.DeleteCabinetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCabinetListOperationCompleted);
            }
            // The four arguments must keep the order of the blocking DeleteCabinetList signature,
            // because InvokeAsync serializes them positionally against it.
            this.InvokeAsync("DeleteCabinetList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteCabinetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished DeleteCabinetList request for the handler; on failure, Error is set
        /// and the caller should not read the result.
        /// </summary>
        private void OnDeleteCabinetListOperationCompleted(object arg) {
            // Only a non-null DeleteCabinetListCompleted is called, so a missing handler means the status string of this
            // call is never seen.
            if ((this.DeleteCabinetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fresh DeleteCabinetListCompletedEventArgs is built for every completion, so
                // handlers may keep a reference to it without it being overwritten by later calls.
                this.DeleteCabinetListCompleted(this, new DeleteCabinetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes cabinet entries for one employee; it differs from DeleteCabinetList by the extra
        /// szShainID string, which is sent as the fourth element, before szCompanyID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteCabinetEmployee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteCabinetEmployee([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // The argument order here (szShainID before szCompanyID) is the order the request
            // elements are written in, so swapping the two values at a call site would send the
            // employee id in the company slot without any error.
            object[] results = this.Invoke("DeleteCabinetEmployee", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szShainID,
                        szCompanyID});
            // Returns the service's status string from slot 0, which may be null; the method has
            // no out parameters, so the reply array has only that one slot.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCabinetEmployeeAsync(string szSerialKey, string szPassword, string szSCloudID, string szShainID, string szCompanyID) {
            // Passes null as the token; any outcome is reported only through the DeleteCabinetEmployeeCompleted handler.
            this.DeleteCabinetEmployeeAsync(szSerialKey, szPassword, szSCloudID, szShainID, szCompanyID, null);
        }
        
        /// <remarks/>
        public void DeleteCabinetEmployeeAsync(string szSerialKey, string szPassword, string szSCloudID, string szShainID, string szCompanyID, object userState) {
            // The delegate is built only once; concurrent first calls from different threads could
            // each create one, but all of them point at the same handler, so the result is
            // equivalent.
            if ((this.DeleteCabinetEmployeeOperationCompleted == null)) {
                this.DeleteCabinetEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCabinetEmployeeOperationCompleted);
            }
            // Five arguments in the same order as the blocking call, again with szShainID before
            // szCompanyID.
            this.InvokeAsync("DeleteCabinetEmployee", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szShainID,
                        szCompanyID}, this.DeleteCabinetEmployeeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw InvokeCompletedEventArgs into the typed args for DeleteCabinetEmployee and
        /// hands it to DeleteCabinetEmployeeCompleted.
        /// </summary>
        private void OnDeleteCabinetEmployeeOperationCompleted(object arg) {
            // Skips all work when DeleteCabinetEmployeeCompleted is null, so no args object is built for unobserved calls.
            if ((this.DeleteCabinetEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCabinetEmployeeCompleted(this, new DeleteCabinetEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches every company delivery record for the given credentials; the list comes back
        /// through lstCompany as an array whose items belong to a separate XML namespace, while the
        /// string return carries the status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCompanyHaishinDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCompanyHaishinDataList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out CompanyHaishinStruct[] lstCompany) {
            // Only three arguments are sent; lstCompany is out-only and is never part of the
            // request array.
            object[] results = this.Invoke("GetCompanyHaishinDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // Slot 1 is the array; a nil or absent list yields null, while an empty list yields a
            // zero-length array, so callers need to check for both before looping over it.
            lstCompany = ((CompanyHaishinStruct[])(results[1]));
            // The status string is read after lstCompany is set, so the out value is always
            // assigned when the method returns normally, even if the status itself is null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataListAsync(string szSerialKey, string szPassword, string szSCloudID) {
            // Forwards with a null token to the full overload; the list later arrives through the
            // GetCompanyHaishinDataListCompleted handler.
            this.GetCompanyHaishinDataListAsync(szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataListAsync(string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // Lazily creates the shared completion delegate for GetCompanyHaishinDataList on the
            // first async call.
            if ((this.GetCompanyHaishinDataListOperationCompleted == null)) {
                this.GetCompanyHaishinDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyHaishinDataListOperationCompleted);
            }
            // The request array has three entries only; the out list is part of the response, not
            // the request, just as in the blocking call.
            this.InvokeAsync("GetCompanyHaishinDataList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.GetCompanyHaishinDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the whole reply array, list included, to
        /// GetCompanyHaishinDataListCompletedEventArgs, which receives both the status and the
        /// company list from the same Results array.
        /// </summary>
        private void OnGetCompanyHaishinDataListOperationCompleted(object arg) {
            // No handler in GetCompanyHaishinDataListCompleted means the fetched company list is discarded once the request
            // finishes.
            if ((this.GetCompanyHaishinDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyHaishinDataListCompleted(this, new GetCompanyHaishinDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries stored files; nFileTypeSpecified and nCompanyIDSpecified carry XmlIgnore and
        /// follow the XmlSerializer Specified rule, so when a flag is false its int is left out of
        /// the request, e.g. nFileType=3 with nFileTypeSpecified=false sends no file type at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetFileCabinetList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFileCabinetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szLimitDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szIsDataExist, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szJson) {
            // The Specified flags sit right after their values in the array because Invoke maps
            // entries one-to-one onto the method's parameters, including the ignored ones.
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
            // With one return value and two out parameters, the reply has three slots: [0] status,
            // [1] szIsDataExist, [2] szJson; this line reads the second.
            szIsDataExist = ((string)(results[1]));
            // szJson is handed back as a raw string; this proxy does no parsing, so any structure
            // inside it is for the caller to read.
            szJson = ((string)(results[2]));
            // Both out strings are assigned before the return statement, so they are always set
            // when no exception was thrown.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, int nCompanyID, bool nCompanyIDSpecified, string szLimitDate) {
            // Forwards all nine request values plus a null token; the two Specified flags still
            // have to be passed explicitly, as there is no default here.
            this.GetFileCabinetListAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, nFileType, nFileTypeSpecified, nCompanyID, nCompanyIDSpecified, szLimitDate, null);
        }
        
        /// <remarks/>
        public void GetFileCabinetListAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, int nCompanyID, bool nCompanyIDSpecified, string szLimitDate, object userState) {
            // Creates the GetFileCabinetList completion delegate once and keeps it in its field
            // for reuse.
            if ((this.GetFileCabinetListOperationCompleted == null)) {
                this.GetFileCabinetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileCabinetListOperationCompleted);
            }
            // The nine values must follow the blocking signature exactly, including both Specified
            // flags in their slots, or the serializer pairs flags with the wrong values.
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
        /// Delivers all three reply slots (status, szIsDataExist, szJson) to the handler via
        /// GetFileCabinetListCompletedEventArgs.
        /// </summary>
        private void OnGetFileCabinetListOperationCompleted(object arg) {
            // When GetFileCabinetListCompleted is null, nothing happens and the reply is dropped.
            if ((this.GetFileCabinetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileCabinetListCompleted(this, new GetFileCabinetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a single company delivery record by its string id; the record returns through
        /// companyStruc, while the string return carries the status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, out CompanyHaishinStruct companyStruc) {
            // Four request values; companyStruc is out-only and therefore absent from the array.
            object[] results = this.Invoke("GetCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Slot 1 is the record; the cast accepts null, so a reply without a record gives a
            // null companyStruc instead of an exception.
            companyStruc = ((CompanyHaishinStruct)(results[1]));
            // Status comes last, after the out value is set.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            // Null token forwarded; the result arrives through GetCompanyHaishinDataCompleted.
            this.GetCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <remarks/>
        public void GetCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // One delegate per client, created on first use.
            if ((this.GetCompanyHaishinDataOperationCompleted == null)) {
                this.GetCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyHaishinDataOperationCompleted);
            }
            // Same four values in the same order as the blocking call.
            this.InvokeAsync("GetCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.GetCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetCompanyHaishinDataCompletedEventArgs from the reply, which holds both the
        /// status and the record.
        /// </summary>
        private void OnGetCompanyHaishinDataOperationCompleted(object arg) {
            // Skipped entirely when GetCompanyHaishinDataCompleted is null.
            if ((this.GetCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyHaishinDataCompleted(this, new GetCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole CompanyHaishinStruct to be added and gets back the new company id;
        /// companyIDSpecified carries XmlIgnore and tells whether the reply actually contained that
        /// id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, CompanyHaishinStruct comp, out int companyID, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool companyIDSpecified) {
            // The struct is passed as one array entry and serialized as a nested element under the
            // request wrapper.
            object[] results = this.Invoke("AddCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp});
            // Slot 1 is unboxed to int; when the reply leaves the id out it stays 0, so 0 is only
            // a real id when companyIDSpecified is true.
            companyID = ((int)(results[1]));
            // Slot 2 is the presence flag for companyID; e.g. a reply with an id of 42 gives
            // companyID 42 and true, while one without an id gives 0 and false.
            companyIDSpecified = ((bool)(results[2]));
            // The status string is read last, after both out values are set.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp) {
            // Null token forwarded; the new id later arrives through the AddCompanyHaishinDataCompleted handler.
            this.AddCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, comp, null);
        }
        
        /// <remarks/>
        public void AddCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp, object userState) {
            // Lazily creates the AddCompanyHaishinData completion delegate, once per client.
            if ((this.AddCompanyHaishinDataOperationCompleted == null)) {
                this.AddCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCompanyHaishinDataOperationCompleted);
            }
            // The request holds just four values; the id and its flag come only from the response.
            this.InvokeAsync("AddCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp}, this.AddCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps all three reply slots (status, id, presence flag) in
        /// AddCompanyHaishinDataCompletedEventArgs.
        /// </summary>
        private void OnAddCompanyHaishinDataOperationCompleted(object arg) {
            // Without AddCompanyHaishinDataCompleted, the new company id from an async add is never delivered.
            if ((this.AddCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCompanyHaishinDataCompleted(this, new AddCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one company record by the id string passed in szComapnyID; the parameter name is
        /// used as it is spelled, since the serializer writes that name into the request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szComapnyID) {
            // Four request values, the last being the id to delete.
            object[] results = this.Invoke("DeleteCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szComapnyID});
            // Only a status string comes back; there is no out value reporting what was deleted.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szComapnyID) {
            // Forwards with a null token to the full overload.
            this.DeleteCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, szComapnyID, null);
        }
        
        /// <remarks/>
        public void DeleteCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szComapnyID, object userState) {
            // One completion delegate kept for all later DeleteCompanyHaishinData calls.
            if ((this.DeleteCompanyHaishinDataOperationCompleted == null)) {
                this.DeleteCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyHaishinDataOperationCompleted);
            }
            // Same order as the blocking method.
            this.InvokeAsync("DeleteCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szComapnyID}, this.DeleteCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Creates DeleteCompanyHaishinDataCompletedEventArgs from the reply and gives it to DeleteCompanyHaishinDataCompleted.
        /// </summary>
        private void OnDeleteCompanyHaishinDataOperationCompleted(object arg) {
            // Calls DeleteCompanyHaishinDataCompleted only when it is set.
            if ((this.DeleteCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCompanyHaishinDataCompleted(this, new DeleteCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an edited CompanyHaishinStruct back to the service; the whole struct is
        /// serialized, so every field it holds is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/UpdateCompanyHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateCompanyHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, CompanyHaishinStruct comp) {
            // The struct is the fourth array entry, serialized as a nested element under the
            // request wrapper.
            object[] results = this.Invoke("UpdateCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp});
            // Returns the status string only; the updated record is not echoed back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp) {
            // Null token forwarded to the full overload.
            this.UpdateCompanyHaishinDataAsync(szSerialKey, szPassword, szSCloudID, comp, null);
        }
        
        /// <remarks/>
        public void UpdateCompanyHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, CompanyHaishinStruct comp, object userState) {
            // Once-only creation of the UpdateCompanyHaishinData completion delegate.
            if ((this.UpdateCompanyHaishinDataOperationCompleted == null)) {
                this.UpdateCompanyHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCompanyHaishinDataOperationCompleted);
            }
            // Four values in the blocking method's order.
            this.InvokeAsync("UpdateCompanyHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        comp}, this.UpdateCompanyHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the update's status to the UpdateCompanyHaishinDataCompleted handler.
        /// </summary>
        private void OnUpdateCompanyHaishinDataOperationCompleted(object arg) {
            // No UpdateCompanyHaishinDataCompleted means the outcome of the async update is never seen.
            if ((this.UpdateCompanyHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCompanyHaishinDataCompleted(this, new UpdateCompanyHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a verification mail for one employee; unlike the record calls, it takes
        /// szServiceSerial and szBaseURL instead of the password and cloud id, and all six values
        /// are strings, so no Specified flags are needed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendVerifyMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendVerifyMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainCd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyName) {
            // Six request values in a fixed order; szShainCd comes before szCompanyName here.
            object[] results = this.Invoke("SendVerifyMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName});
            // Returns only the status string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendVerifyMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName) {
            // Forwards six values plus a null token.
            this.SendVerifyMailAsync(szSerialKey, szServiceSerial, szBaseURL, szCompanyID, szShainCd, szCompanyName, null);
        }
        
        /// <remarks/>
        public void SendVerifyMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, object userState) {
            // Creates the SendVerifyMail completion delegate on the first async call only.
            if ((this.SendVerifyMailOperationCompleted == null)) {
                this.SendVerifyMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendVerifyMailOperationCompleted);
            }
            // Same six values, same order as the blocking method.
            this.InvokeAsync("SendVerifyMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName}, this.SendVerifyMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the mail call's status to SendVerifyMailCompleted through SendVerifyMailCompletedEventArgs.
        /// </summary>
        private void OnSendVerifyMailOperationCompleted(object arg) {
            // Does nothing when SendVerifyMailCompleted is null.
            if ((this.SendVerifyMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendVerifyMailCompleted(this, new SendVerifyMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a re-delivery mail; nFileType is long here, while GetFileCabinetList and
        /// UpdateHaishinSumiYN take int, so int values widen into it implicitly but a long needs an
        /// explicit cast to go the other way. bIsSetPass is sent only when bIsSetPassSpecified is
        /// true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendReDeliveryMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendReDeliveryMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainCd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayDate, long nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, bool bIsSetPass, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bIsSetPassSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPayYM) {
            // Twelve values, each Specified flag right after its value; passing bIsSetPass=true
            // with bIsSetPassSpecified=false sends no password flag at all.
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
            // Only the status string comes back, in slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendReDeliveryMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, string szPayDate, long nFileType, bool nFileTypeSpecified, bool bIsSetPass, bool bIsSetPassSpecified, string szPayYM) {
            // Forwards all twelve values plus a null token; every flag still has to be given
            // explicitly.
            this.SendReDeliveryMailAsync(szSerialKey, szServiceSerial, szBaseURL, szCompanyID, szShainCd, szCompanyName, szPayDate, nFileType, nFileTypeSpecified, bIsSetPass, bIsSetPassSpecified, szPayYM, null);
        }
        
        /// <remarks/>
        public void SendReDeliveryMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, string szPayDate, long nFileType, bool nFileTypeSpecified, bool bIsSetPass, bool bIsSetPassSpecified, string szPayYM, object userState) {
            // Once-only creation of the SendReDeliveryMail completion delegate.
            if ((this.SendReDeliveryMailOperationCompleted == null)) {
                this.SendReDeliveryMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendReDeliveryMailOperationCompleted);
            }
            // The order must match the blocking method, including the long nFileType and both
            // Specified flags.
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
        /// Gives the re-delivery status to SendReDeliveryMailCompleted via SendReDeliveryMailCompletedEventArgs.
        /// </summary>
        private void OnSendReDeliveryMailOperationCompleted(object arg) {
            // Skipped when SendReDeliveryMailCompleted is null.
            if ((this.SendReDeliveryMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendReDeliveryMailCompleted(this, new SendReDeliveryMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets the delivered flag for one employee file; the employee and company ids are ints
        /// here, unlike the string ids in the other calls, and each of the four value types has its
        /// own Specified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/UpdateHaishinSumiYN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateHaishinSumiYN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileName, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, bool bHaishinSumiYN, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bHaishinSumiYNSpecified) {
            // With bHaishinSumiYN=false, bHaishinSumiYNSpecified=true sends an explicit false,
            // whereas bHaishinSumiYNSpecified=false leaves the element out of the request, so an
            // unset flag and a false flag are sent differently.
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
            // Only the status string comes back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateHaishinSumiYNAsync(string szSerialKey, string szPassword, string szSCloudID, int nShainID, bool nShainIDSpecified, int nCompanyID, bool nCompanyIDSpecified, string szFileName, int nFileType, bool nFileTypeSpecified, bool bHaishinSumiYN, bool bHaishinSumiYNSpecified) {
            // Forwards all twelve values with a null token.
            this.UpdateHaishinSumiYNAsync(szSerialKey, szPassword, szSCloudID, nShainID, nShainIDSpecified, nCompanyID, nCompanyIDSpecified, szFileName, nFileType, nFileTypeSpecified, bHaishinSumiYN, bHaishinSumiYNSpecified, null);
        }
        
        /// <remarks/>
        public void UpdateHaishinSumiYNAsync(string szSerialKey, string szPassword, string szSCloudID, int nShainID, bool nShainIDSpecified, int nCompanyID, bool nCompanyIDSpecified, string szFileName, int nFileType, bool nFileTypeSpecified, bool bHaishinSumiYN, bool bHaishinSumiYNSpecified, object userState) {
            // Creates the UpdateHaishinSumiYN completion delegate once per client.
            if ((this.UpdateHaishinSumiYNOperationCompleted == null)) {
                this.UpdateHaishinSumiYNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHaishinSumiYNOperationCompleted);
            }
            // Same order as the blocking method; each int or bool is followed by its flag.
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
        /// Delivers the status of the delivered-flag update to UpdateHaishinSumiYNCompleted.
        /// </summary>
        private void OnUpdateHaishinSumiYNOperationCompleted(object arg) {
            // When UpdateHaishinSumiYNCompleted is null, the completion is dropped.
            if ((this.UpdateHaishinSumiYNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds a fresh UpdateHaishinSumiYNCompletedEventArgs per call from the raw reply
                // fields.
                this.UpdateHaishinSumiYNCompleted(this, new UpdateHaishinSumiYNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one employee's delivery record; the company and employee ids are strings here, so
        /// ints used with UpdateHaishinSumiYN must be converted to text before calling this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetInputUserHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInputUserHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainID, out InputUserHaishinStruct inpUserHaishin) {
            // Five request values; inpUserHaishin is out-only and not part of the request array.
            object[] results = this.Invoke("GetInputUserHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID});
            // Slot 1 is the record; the cast accepts null, so a reply without a record gives a
            // null inpUserHaishin.
            inpUserHaishin = ((InputUserHaishinStruct)(results[1]));
            // Status comes last, after the out record is set.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInputUserHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID) {
            // Forwards with a null token, so this call's completion cannot be told apart from
            // others by UserState.
            this.GetInputUserHaishinDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, null);
        }
    }
}
