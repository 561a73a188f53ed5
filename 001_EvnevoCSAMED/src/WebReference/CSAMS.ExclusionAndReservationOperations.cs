#pragma warning disable 1591

namespace Evnevo.CSAMED.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class CSAMS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetInputUserHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, object userState) {
            // The completion delegate is created only on the first async call and kept in the
            // field, so later calls reuse the same instance instead of allocating a new one each
            // time.
            if ((this.GetInputUserHaishinDataOperationCompleted == null)) {
                this.GetInputUserHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInputUserHaishinDataOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. The operation
            // name must match a proxy method in this class that carries the SOAP attribute,
            // because that method's metadata drives serialization. The values in the array are
            // paired with that method's parameters by position, so the order here must stay the
            // same as its signature.
            this.InvokeAsync("GetInputUserHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID}, this.GetInputUserHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this handler through the synchronization context it captured when the
        /// call started. On a UI thread, subscribers therefore run back on that thread rather than
        /// on a worker thread.
        /// </summary>
        private void OnGetInputUserHaishinDataOperationCompleted(object arg) {
            // When nothing is subscribed, the whole outcome is dropped, including any error and
            // the cancellation flag, and nothing is reported to the caller.
            if ((this.GetInputUserHaishinDataCompleted != null)) {
                // The cast always succeeds here, because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The response array, error, cancellation flag and the caller's user state are all
                // passed through unchanged. A subscriber can use the user state to match this
                // completion to the call that started it.
                this.GetInputUserHaishinDataCompleted(this, new GetInputUserHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendResetPassMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendResetPassMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainCd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyName) {
            // This call blocks until the response is read. A SOAP fault is raised as a
            // SoapException and a transport failure as a WebException. Because IsNullable is true,
            // a null string is written as a nil element rather than left out.
            object[] results = this.Invoke("SendResetPassMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName});
            // With no out or ref parameters, the results array holds just the return value at
            // index 0. A nil element in the response comes back as null, so callers should handle
            // a null status.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void SendResetPassMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName) {
            // Passing a null user state means completions of overlapping calls cannot be told
            // apart by their state object.
            this.SendResetPassMailAsync(szSerialKey, szServiceSerial, szBaseURL, szCompanyID, szShainCd, szCompanyName, null);
        }
        
        /// <remarks/>
        public void SendResetPassMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, object userState) {
            // The handler delegate is cached the same way as for the other operations, so only the
            // first asynchronous reset-mail call creates it.
            if ((this.SendResetPassMailOperationCompleted == null)) {
                this.SendResetPassMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendResetPassMailOperationCompleted);
            }
            // The six values must stay in the same order as in the blocking SendResetPassMail,
            // since both go through the same operation metadata.
            this.InvokeAsync("SendResetPassMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName}, this.SendResetPassMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per finished SendResetPassMail request, after InvokeAsync completes or
        /// fails.
        /// </summary>
        private void OnSendResetPassMailOperationCompleted(object arg) {
            // Without a subscriber the returned string and any fault are not reported anywhere.
            if ((this.SendResetPassMailCompleted != null)) {
                // The framework always supplies this argument type, so the cast does not need a
                // type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same layout as the blocking call: index 0 holds the returned
                // string.
                this.SendResetPassMailCompleted(this, new SendResetPassMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetHaishinExclusionState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetHaishinExclusionState([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, int nMethod, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nMethodSpecified, out HaishinExclusionStateStruct haishinExclusionState) {
            // nMethodSpecified is carried in the array but marked XmlIgnore, and it follows the
            // serializer's Specified convention. When it is false, no nMethod element is written,
            // so the server sees no value rather than the integer. For example, nMethod 0 with
            // nMethodSpecified false sends no method element, while nMethod 0 with true sends an
            // explicit 0.
            object[] results = this.Invoke("GetHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified});
            // Out and ref values follow the return value in the results array in declaration
            // order. The single out parameter here is therefore at index 1, and it is assigned
            // before the method returns.
            haishinExclusionState = ((HaishinExclusionStateStruct)(results[1]));
            // The status string is read last. By the time control returns, the out value is
            // already set, even when the status reports an error.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified) {
            // This overload forwards with a null user state. The out state struct cannot be
            // returned from an async call, so it arrives only in the completion event's results.
            this.GetHaishinExclusionStateAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, nMethod, nMethodSpecified, null);
        }
        
        /// <remarks/>
        public void GetHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified, object userState) {
            // Uses the same lazy one-time creation of the completion delegate as the other async
            // calls.
            if ((this.GetHaishinExclusionStateOperationCompleted == null)) {
                this.GetHaishinExclusionStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHaishinExclusionStateOperationCompleted);
            }
            // The out parameter is absent from the request array because it flows only from server
            // to client. Only the six inputs are sent.
            this.InvokeAsync("GetHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified}, this.GetHaishinExclusionStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the exclusion-state request finishes.
        /// </summary>
        private void OnGetHaishinExclusionStateOperationCompleted(object arg) {
            // The event is raised only when a handler is attached, so an unobserved failure goes
            // unnoticed.
            if ((this.GetHaishinExclusionStateCompleted != null)) {
                // InvokeAsync is the only caller that passes this argument, so its type is fixed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 1 carries the exclusion-state struct, in the same position where
                // the blocking method reads it.
                this.GetHaishinExclusionStateCompleted(this, new GetHaishinExclusionStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCabinetInfoDatetimeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCabinetInfoDatetimeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlArray(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out CabinetInfoDateTimeStruct[] lstCabinetInfo) {
            // Only the three credential and cloud values are sent. The cabinet list is an out
            // value, so nothing about it goes in the request.
            object[] results = this.Invoke("GetCabinetInfoDatetimeList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // XmlArray with IsNullable true allows the server to send nil. The array can then be
            // null instead of empty, so callers need to check both cases before iterating. Each
            // item is read from the data-contract namespace given in XmlArrayItem.
            lstCabinetInfo = ((CabinetInfoDateTimeStruct[])(results[1]));
            // Index 0 is the status string, which comes before the cabinet array at index 1.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCabinetInfoDatetimeListAsync(string szSerialKey, string szPassword, string szSCloudID) {
            // A null user state is passed, so the completion cannot be tied to a particular caller
            // token.
            this.GetCabinetInfoDatetimeListAsync(szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void GetCabinetInfoDatetimeListAsync(string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // Creating the delegate here once keeps a single callback instance for every
            // asynchronous cabinet-list request.
            if ((this.GetCabinetInfoDatetimeListOperationCompleted == null)) {
                this.GetCabinetInfoDatetimeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCabinetInfoDatetimeListOperationCompleted);
            }
            // The three inputs keep the order of the blocking method, so the same operation
            // metadata can pair them with parameters.
            this.InvokeAsync("GetCabinetInfoDatetimeList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.GetCabinetInfoDatetimeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler tests and raises the getCabinetInfoDatetimeListCompleted member, the one
        /// subscribers must attach to in order to receive the cabinet list.
        /// </summary>
        private void OnGetCabinetInfoDatetimeListOperationCompleted(object arg) {
            if ((this.getCabinetInfoDatetimeListCompleted != null)) {
                // The cast is valid because InvokeAsync always delivers InvokeCompletedEventArgs
                // to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cabinet array at results index 1 reaches the subscriber only through this
                // args object.
                this.getCabinetInfoDatetimeListCompleted(this, new GetCabinetInfoDatetimeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/ForcedInterruptionHaishinExclusionState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ForcedInterruptionHaishinExclusionState([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, int nMethod, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nMethodSpecified) {
            // No out or ref parameters exist, so the response carries only the status string. As
            // with the other int parameters, nMethodSpecified decides whether nMethod is written.
            object[] results = this.Invoke("ForcedInterruptionHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified});
            // The single element of results is the server's status text for the forced
            // interruption.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ForcedInterruptionHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified) {
            // Forwards with a null user state, matching the other short async overloads.
            this.ForcedInterruptionHaishinExclusionStateAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, nMethod, nMethodSpecified, null);
        }
        
        /// <remarks/>
        public void ForcedInterruptionHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified, object userState) {
            // The completion delegate is built on first use and shared by every later
            // forced-interruption call.
            if ((this.ForcedInterruptionHaishinExclusionStateOperationCompleted == null)) {
                this.ForcedInterruptionHaishinExclusionStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnForcedInterruptionHaishinExclusionStateOperationCompleted);
            }
            // The argument order matches GetHaishinExclusionState, so both operations send
            // identical inputs to the server.
            this.InvokeAsync("ForcedInterruptionHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified}, this.ForcedInterruptionHaishinExclusionStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked after the forced-interruption request ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnForcedInterruptionHaishinExclusionStateOperationCompleted(object arg) {
            // Subscribers must attach to forcedInterruptionHaishinExclusionStateCompleted; without
            // one, the outcome is dropped.
            if ((this.forcedInterruptionHaishinExclusionStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error and Cancelled values are passed on so the subscriber can tell a failed
                // request from a status string.
                this.forcedInterruptionHaishinExclusionStateCompleted(this, new ForcedInterruptionHaishinExclusionStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetAllReservationList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetAllReservationList([System.Xml.Serialization.XmlArray(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] ref ReservationListStruct[] reserListArr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // reserListArr is a ref parameter, so it goes out as the first request element and is
            // also read back from the response. Passing null sends a nil array element because
            // IsNullable is true.
            object[] results = this.Invoke("GetAllReservationList", new object[] {
                        reserListArr,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // The caller's variable is replaced by the array from the response, at index 1. Any
            // array the caller passed in is not reused, and the variable can become null if the
            // server returns nil.
            reserListArr = ((ReservationListStruct[])(results[1]));
            // The status string stays at index 0 even when a ref parameter is present.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllReservationListAsync(ReservationListStruct[] reserListArr, string szSerialKey, string szPassword, string szSCloudID) {
            // This forwards the array as input only. The caller's variable is never replaced,
            // because async calls cannot write back ref parameters.
            this.GetAllReservationListAsync(reserListArr, szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void GetAllReservationListAsync(ReservationListStruct[] reserListArr, string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // The shared completion delegate is created on the first asynchronous reservation-list
            // call only.
            if ((this.GetAllReservationListOperationCompleted == null)) {
                this.GetAllReservationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllReservationListOperationCompleted);
            }
            // The array is sent here as request data. The server's replacement array comes back
            // only in the completion's results.
            this.InvokeAsync("GetAllReservationList", new object[] {
                        reserListArr,
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.GetAllReservationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured context after the reservation-list request completes.
        /// </summary>
        private void OnGetAllReservationListOperationCompleted(object arg) {
            // The event member tested is getAllReservationListCompleted; with no subscriber the
            // returned list is lost.
            if ((this.getAllReservationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 1 holds the replacement reservation array and index 0 the status.
                this.getAllReservationListCompleted(this, new GetAllReservationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetReservationMailByList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetReservationMailByList(int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlArray(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] ref ReservationMailStruct[] lstReservationMail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // The ref array is fourth in the request, but it comes back at results index 1,
            // because results list only the return value and then out and ref values. For example,
            // the request is [company id, flag, list number, array, key, password, cloud id],
            // while the response is [status, array].
            object[] results = this.Invoke("GetReservationMailByList", new object[] {
                        nCompanyID,
                        nCompanyIDSpecified,
                        szReservationListNo,
                        lstReservationMail,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // The caller's ref variable is overwritten with the server's mail array, which may be
            // null on a nil reply.
            lstReservationMail = ((ReservationMailStruct[])(results[1]));
            // The status string at index 0 is returned after the ref variable has been updated.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetReservationMailByListAsync(int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, ReservationMailStruct[] lstReservationMail, string szSerialKey, string szPassword, string szSCloudID) {
            // A null user state is forwarded; the mail array is sent but not written back.
            this.GetReservationMailByListAsync(nCompanyID, nCompanyIDSpecified, szReservationListNo, lstReservationMail, szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void GetReservationMailByListAsync(int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, ReservationMailStruct[] lstReservationMail, string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // Uses the cached delegate pattern shared by every async overload in this class.
            if ((this.GetReservationMailByListOperationCompleted == null)) {
                this.GetReservationMailByListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReservationMailByListOperationCompleted);
            }
            // The seven values keep the blocking method's order, which the operation metadata
            // requires.
            this.InvokeAsync("GetReservationMailByList", new object[] {
                        nCompanyID,
                        nCompanyIDSpecified,
                        szReservationListNo,
                        lstReservationMail,
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.GetReservationMailByListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once the reservation-mail list request finishes; without a subscriber the updated
        /// array is discarded.
        /// </summary>
        private void OnGetReservationMailByListOperationCompleted(object arg) {
            if ((this.getReservationMailByListCompleted != null)) {
                // The argument type is fixed by InvokeAsync, so the cast does not fail.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the updated mail array from results index 1 of the new args
                // object.
                this.getReservationMailByListCompleted(this, new GetReservationMailByListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetShainInfoForReservationMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetShainInfoForReservationMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string szShainName, out bool bCheckMishoriYoyakuHaishin, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool bCheckMishoriYoyakuHaishinSpecified) {
            // szShainName is ref, so it is both sent and read back. The two out bools are absent
            // from the request. Each Specified flag decides whether the integer before it is
            // written.
            object[] results = this.Invoke("GetShainInfoForReservationMail", new object[] {
                        szServiceSerial,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szPassword,
                        szSCloudID,
                        szShainName});
            // The response array is [status, shain name, check flag, check-flag Specified]. The
            // ref name comes first after the status because it is the first out or ref parameter.
            szShainName = ((string)(results[1]));
            // An unboxing cast, so a missing value at this index would throw rather than default
            // to false.
            bCheckMishoriYoyakuHaishin = ((bool)(results[2]));
            // This Specified flag reports whether the response actually contained the check
            // element. When it is false, the check value above is only the default and not data
            // from the server.
            bCheckMishoriYoyakuHaishinSpecified = ((bool)(results[3]));
            // Returned last, after all three out and ref values are assigned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetShainInfoForReservationMailAsync(string szServiceSerial, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szPassword, string szSCloudID, string szShainName) {
            // The name is sent as input only. The server's returned name and both flags are
            // reached only through the completion event.
            this.GetShainInfoForReservationMailAsync(szServiceSerial, nCompanyID, nCompanyIDSpecified, nShainID, nShainIDSpecified, szPassword, szSCloudID, szShainName, null);
        }
        
        /// <remarks/>
        public void GetShainInfoForReservationMailAsync(string szServiceSerial, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szPassword, string szSCloudID, string szShainName, object userState) {
            // The callback field is filled once and reused for later employee-info requests.
            if ((this.GetShainInfoForReservationMailOperationCompleted == null)) {
                this.GetShainInfoForReservationMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShainInfoForReservationMailOperationCompleted);
            }
            // The eight inputs, including the ref name, are sent; the out flags are not.
            this.InvokeAsync("GetShainInfoForReservationMail", new object[] {
                        szServiceSerial,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szPassword,
                        szSCloudID,
                        szShainName}, this.GetShainInfoForReservationMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getShainInfoForReservationMailCompleted when the employee-info request ends, with
        /// results in the four-slot layout of the blocking method.
        /// </summary>
        private void OnGetShainInfoForReservationMailOperationCompleted(object arg) {
            if ((this.getShainInfoForReservationMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through so subscribers can avoid reading missing
                // results.
                this.getShainInfoForReservationMailCompleted(this, new GetShainInfoForReservationMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetReservationMailResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetReservationMailResult(int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nResult, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlArray(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out ReservationMailStruct[] reserMailArr) {
            // The reservation-mail array is out only, so it is not sent. Each of the two Specified
            // flags decides whether the integer before it is serialized.
            object[] results = this.Invoke("GetReservationMailResult", new object[] {
                        nCompanyID,
                        nCompanyIDSpecified,
                        nResult,
                        nResultSpecified,
                        szReservationListNo,
                        szServiceSerial});
            // The mail array at index 1 can be null when the server sends nil, since the array is
            // declared nullable.
            reserMailArr = ((ReservationMailStruct[])(results[1]));
            // Index 0 is the status string, read after the out array has been assigned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetReservationMailResultAsync(int nCompanyID, bool nCompanyIDSpecified, int nResult, bool nResultSpecified, string szReservationListNo, string szServiceSerial) {
            // Forwards with a null user state; the out mail array comes back only in the
            // completion results.
            this.GetReservationMailResultAsync(nCompanyID, nCompanyIDSpecified, nResult, nResultSpecified, szReservationListNo, szServiceSerial, null);
        }
        
        /// <remarks/>
        public void GetReservationMailResultAsync(int nCompanyID, bool nCompanyIDSpecified, int nResult, bool nResultSpecified, string szReservationListNo, string szServiceSerial, object userState) {
            // The completion delegate is created here on first use only.
            if ((this.GetReservationMailResultOperationCompleted == null)) {
                this.GetReservationMailResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReservationMailResultOperationCompleted);
            }
            // The six inputs are sent in the blocking method's order.
            this.InvokeAsync("GetReservationMailResult", new object[] {
                        nCompanyID,
                        nCompanyIDSpecified,
                        nResult,
                        nResultSpecified,
                        szReservationListNo,
                        szServiceSerial}, this.GetReservationMailResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked when the mail-result request finishes, posted to the context captured at call
        /// time.
        /// </summary>
        private void OnGetReservationMailResultOperationCompleted(object arg) {
            // Raising depends on getReservationMailResultCompleted having a subscriber; otherwise
            // the out array is lost.
            if ((this.getReservationMailResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The out mail array reaches subscribers at results index 1 inside the new args
                // object.
                this.getReservationMailResultCompleted(this, new GetReservationMailResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendReservationMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendReservationMail(ReservationMailStruct reserMail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL) {
            // A single mail struct and the base URL form the request. Only szBaseURL carries the
            // nullable element attribute.
            object[] results = this.Invoke("SendReservationMail", new object[] {
                        reserMail,
                        szBaseURL});
            // There are no out or ref values, so the results array holds only the status string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendReservationMailAsync(ReservationMailStruct reserMail, string szBaseURL) {
            // A null user state is supplied, as in every short async overload here.
            this.SendReservationMailAsync(reserMail, szBaseURL, null);
        }
        
        /// <remarks/>
        public void SendReservationMailAsync(ReservationMailStruct reserMail, string szBaseURL, object userState) {
            // The callback is built once and reused for every asynchronous send-mail request.
            if ((this.SendReservationMailOperationCompleted == null)) {
                this.SendReservationMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendReservationMailOperationCompleted);
            }
            // The struct and the URL are sent in the order the blocking method declares them.
            this.InvokeAsync("SendReservationMail", new object[] {
                        reserMail,
                        szBaseURL}, this.SendReservationMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the send-mail request completes, is cancelled or fails.
        /// </summary>
        private void OnSendReservationMailOperationCompleted(object arg) {
            // The event member tested is sendReservationMailCompleted; with no handler the result
            // is dropped.
            if ((this.sendReservationMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of the passed-through results is the server's status string.
                this.sendReservationMailCompleted(this, new SendReservationMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteReservationData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteReservationData(ReservationListStruct reserList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Takes a single ReservationListStruct, not the array that GetAllReservationList
            // returns, so each call deletes one entry's data.
            object[] results = this.Invoke("DeleteReservationData", new object[] {
                        reserList,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // Returns the server's status text; nothing else comes back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteReservationDataAsync(ReservationListStruct reserList, string szSerialKey, string szPassword, string szSCloudID) {
            // Forwards with a null user state to the full overload below.
            this.DeleteReservationDataAsync(reserList, szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void DeleteReservationDataAsync(ReservationListStruct reserList, string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // The completion delegate is created once and then shared by later delete calls.
            if ((this.DeleteReservationDataOperationCompleted == null)) {
                this.DeleteReservationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReservationDataOperationCompleted);
            }
            // The struct comes first, then the three credential strings, matching the blocking
            // method.
            this.InvokeAsync("DeleteReservationData", new object[] {
                        reserList,
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.DeleteReservationDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called after the delete-data request ends, on the context captured by InvokeAsync.
        /// </summary>
        private void OnDeleteReservationDataOperationCompleted(object arg) {
            // Without a subscriber to deleteReservationDataCompleted, the status and any error are
            // discarded.
            if ((this.deleteReservationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome so subscribers receive a delete-data specific args object.
                this.deleteReservationDataCompleted(this, new DeleteReservationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteReservationMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteReservationMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Both integer ids have their own Specified flag. A false flag leaves that id out of
            // the request instead of sending its number.
            object[] results = this.Invoke("DeleteReservationMail", new object[] {
                        szSerialKey,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szReservationListNo,
                        szPassword,
                        szSCloudID});
            // The only result is the status string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteReservationMailAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szReservationListNo, string szPassword, string szSCloudID) {
            // A null user state is forwarded, so overlapping deletions share the same state value.
            this.DeleteReservationMailAsync(szSerialKey, nCompanyID, nCompanyIDSpecified, nShainID, nShainIDSpecified, szReservationListNo, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void DeleteReservationMailAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szReservationListNo, string szPassword, string szSCloudID, object userState) {
            // The delegate field is set on the first asynchronous delete-mail call and reused
            // afterwards.
            if ((this.DeleteReservationMailOperationCompleted == null)) {
                this.DeleteReservationMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReservationMailOperationCompleted);
            }
            // The eight values keep the blocking method's order, including each Specified flag
            // right after its integer.
            this.InvokeAsync("DeleteReservationMail", new object[] {
                        szSerialKey,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szReservationListNo,
                        szPassword,
                        szSCloudID}, this.DeleteReservationMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised after the delete-mail request finishes, through the context InvokeAsync captured.
        /// </summary>
        private void OnDeleteReservationMailOperationCompleted(object arg) {
            // Raises deleteReservationMailCompleted only when a handler is attached.
            if ((this.deleteReservationMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of the passed-through results carries the server's status text.
                this.deleteReservationMailCompleted(this, new DeleteReservationMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteReservationList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteReservationList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Unlike DeleteReservationMail, this sends no employee id, only the company id with
            // its Specified flag and the list number.
            object[] results = this.Invoke("DeleteReservationList", new object[] {
                        szSerialKey,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szReservationListNo,
                        szPassword,
                        szSCloudID});
            // Returns the single status string from the response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteReservationListAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, string szPassword, string szSCloudID) {
            // Supplies a null user state to the full asynchronous overload.
            this.DeleteReservationListAsync(szSerialKey, nCompanyID, nCompanyIDSpecified, szReservationListNo, szPassword, szSCloudID, null);
        }
        
        /// <remarks/>
        public void DeleteReservationListAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, string szPassword, string szSCloudID, object userState) {
            // The completion delegate is created lazily, once per client instance.
            if ((this.DeleteReservationListOperationCompleted == null)) {
                this.DeleteReservationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReservationListOperationCompleted);
            }
            // The six values follow the blocking method's parameter order.
            this.InvokeAsync("DeleteReservationList", new object[] {
                        szSerialKey,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szReservationListNo,
                        szPassword,
                        szSCloudID}, this.DeleteReservationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the delete-list request finishes, posted to the captured context.
        /// </summary>
        private void OnDeleteReservationListOperationCompleted(object arg) {
            // With no subscriber to deleteReservationListCompleted, the status and any error are
            // not reported.
            if ((this.deleteReservationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation and user state for subscribers of the
                // delete-list event.
                this.deleteReservationListCompleted(this, new DeleteReservationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
