/*
 * Client stub that turns each remote SOAP operation into one blocking method and two asynchronous
 * overloads, all of which send through the inherited SoapHttpClientProtocol. A blocking call packs
 * its arguments by position into an object array and hands it to Invoke. Invoke returns an array
 * in which slot 0 holds the operation's string reply and the later slots hold the out and ref
 * values in declaration order. An asynchronous call creates one SendOrPostCallback per operation
 * the first time it is needed and passes it to InvokeAsync together with the caller's userState.
 * That callback wraps the InvokeCompletedEventArgs in an operation-specific args object and calls
 * the matching Completed event. Integer arguments travel with a companion
 * Specified flag, which decides whether their element is written at all.
 */
namespace Evnevo.CSAMED.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class CSAMS_old : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetInputUserHaishinData without blocking. All five identifiers are strings,
        /// including szShainID, unlike the integer nShainID used by the reservation operations
        /// below. userState comes back unchanged in the completion args, and it is the token that
        /// tells overlapping calls on one instance apart.
        /// </summary>
        public void GetInputUserHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, object userState) {
            // The callback is created on first use and kept in the field, so every later call
            // reuses the same delegate instead of allocating a new one.
            if ((this.GetInputUserHaishinDataOperationCompleted == null)) {
                this.GetInputUserHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInputUserHaishinDataOperationCompleted);
            }
            // InvokeAsync looks up the client method by this name to get its SOAP action and
            // parameter layout. The name must therefore match exactly, and the array must follow
            // that method's parameter order.
            this.InvokeAsync("GetInputUserHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        szShainID}, this.GetInputUserHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the request has finished, and arg is the InvokeCompletedEventArgs built by the
        /// base class. The asynchronous pattern posts it to the synchronization context that was
        /// current when the call started, which in Windows Forms is normally the UI thread.
        /// </summary>
        private void OnGetInputUserHaishinDataOperationCompleted(object arg) {
            // If nothing is attached to GetInputUserHaishinDataCompleted, the outcome of the call, including any error, is
            // discarded without notice.
            if ((this.GetInputUserHaishinDataCompleted != null)) {
                // The cast holds because this method is only ever passed to InvokeAsync as its
                // completion callback, and InvokeAsync supplies InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Only the
                // wrapper type changes, and it is the object the listener reads the decoded reply
                // from.
                this.GetInputUserHaishinDataCompleted(this, new GetInputUserHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction and the wrapped literal style. The request body is one
        /// element named after the operation in the tempuri namespace, with one child per parameter
        /// in declaration order. The response wrapper is read back the same way. Because each
        /// string is marked IsNullable=true, a null argument is still written, as an element
        /// flagged xsi:nil, rather than left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendResetPassMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendResetPassMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szShainCd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyName) {
            // Blocks the calling thread until the reply arrives. A SOAP fault or a transport
            // failure comes out of Invoke as an exception, so the return line below is never
            // reached in that case.
            object[] results = this.Invoke("SendResetPassMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName});
            // The operation has no out or ref parameters, so the reply array holds only slot 0.
            // That slot is cast straight to string, which means a nil reply becomes null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The caller then has no token to tell concurrent
        /// SendResetPassMail calls apart in the completion args, or to cancel one of them on its
        /// own.
        /// </summary>
        public void SendResetPassMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName) {
            this.SendResetPassMailAsync(szSerialKey, szServiceSerial, szBaseURL, szCompanyID, szShainCd, szCompanyName, null);
        }
        
        /// <summary>
        /// Takes the same parameters in the same order as the blocking SendResetPassMail. The base
        /// class serializes this array against that method's signature, so the two must stay in
        /// step.
        /// </summary>
        public void SendResetPassMailAsync(string szSerialKey, string szServiceSerial, string szBaseURL, string szCompanyID, string szShainCd, string szCompanyName, object userState) {
            if ((this.SendResetPassMailOperationCompleted == null)) {
                this.SendResetPassMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendResetPassMailOperationCompleted);
            }
            // Returns at once. The reply reaches the caller only through SendResetPassMailCompleted, as
            // SendResetPassMailCompletedEventArgs.
            this.InvokeAsync("SendResetPassMail", new object[] {
                        szSerialKey,
                        szServiceSerial,
                        szBaseURL,
                        szCompanyID,
                        szShainCd,
                        szCompanyName}, this.SendResetPassMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Has the same shape as the other completion handlers but builds
        /// SendResetPassMailCompletedEventArgs and calls SendResetPassMailCompleted. If the args type and the event were
        /// mismatched, listeners of one operation would receive another operation's results.
        /// </summary>
        private void OnSendResetPassMailOperationCompleted(object arg) {
            if ((this.SendResetPassMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendResetPassMailCompleted(this, new SendResetPassMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// nMethodSpecified is kept out of the message by XmlIgnore, yet under the XmlSerializer
        /// Specified convention it decides whether nMethod is written. With nMethod = 3 and
        /// nMethodSpecified = false, the request carries no nMethod element at all. With
        /// nMethodSpecified = true, the 3 is sent. haishinExclusionState is out-only, so nothing is
        /// sent for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetHaishinExclusionState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetHaishinExclusionState([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, int nMethod, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nMethodSpecified, out HaishinExclusionStateStruct haishinExclusionState) {
            // The ignored flag still takes a slot in this array, because the arguments are matched
            // to the method's parameters by position. Dropping it would shift every later value.
            object[] results = this.Invoke("GetHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified});
            // Slot 1 holds the only out value. It has to be assigned before the return, because C#
            // requires every out parameter to be set when the method returns normally.
            haishinExclusionState = ((HaishinExclusionStateStruct)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same call with a null userState.
        /// </summary>
        public void GetHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified) {
            this.GetHaishinExclusionStateAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, nMethod, nMethodSpecified, null);
        }
        
        /// <summary>
        /// The asynchronous form has no out parameter. The exclusion state reaches the caller only
        /// through GetHaishinExclusionStateCompletedEventArgs, which carries the full Results array
        /// with that state in slot 1.
        /// </summary>
        public void GetHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified, object userState) {
            if ((this.GetHaishinExclusionStateOperationCompleted == null)) {
                this.GetHaishinExclusionStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHaishinExclusionStateOperationCompleted);
            }
            // The argument order, including the Specified flag, is identical to the blocking call,
            // since both are serialized against the same signature.
            this.InvokeAsync("GetHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified}, this.GetHaishinExclusionStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the exclusion-state query, passed to GetHaishinExclusionStateCompleted. When GetHaishinExclusionStateCompleted is null, the state that
        /// was read is lost.
        /// </summary>
        private void OnGetHaishinExclusionStateOperationCompleted(object arg) {
            if ((this.GetHaishinExclusionStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHaishinExclusionStateCompleted(this, new GetHaishinExclusionStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the serial key, the password and the SCloud ID, with no company argument.
        /// lstCabinetInfo is out-only. Its items are read in the data-contract namespace named on
        /// XmlArrayItem, not in the tempuri namespace of the wrapper, so item elements in any other
        /// namespace are not recognized as items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetCabinetInfoDatetimeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCabinetInfoDatetimeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out CabinetInfoDateTimeStruct[] lstCabinetInfo) {
            // A three-element request: out parameters are never part of the request, so the list
            // has no slot here.
            object[] results = this.Invoke("GetCabinetInfoDatetimeList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // Slot 1 becomes lstCabinetInfo. Because the array is marked IsNullable=true, the
            // service can send an explicit nil, which arrives as null rather than as a zero-length
            // array, so callers may see either one.
            lstCabinetInfo = ((CabinetInfoDateTimeStruct[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetCabinetInfoDatetimeListAsync(string szSerialKey, string szPassword, string szSCloudID) {
            this.GetCabinetInfoDatetimeListAsync(szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <summary>
        /// The list comes back only inside GetCabinetInfoDatetimeListCompletedEventArgs, as there
        /// is no out parameter on this path.
        /// </summary>
        public void GetCabinetInfoDatetimeListAsync(string szSerialKey, string szPassword, string szSCloudID, object userState) {
            if ((this.GetCabinetInfoDatetimeListOperationCompleted == null)) {
                this.GetCabinetInfoDatetimeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCabinetInfoDatetimeListOperationCompleted);
            }
            // Only the three inputs are sent, matching the blocking signature minus its out
            // parameter.
            this.InvokeAsync("GetCabinetInfoDatetimeList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.GetCabinetInfoDatetimeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the cabinet list result to getCabinetInfoDatetimeListCompleted, if getCabinetInfoDatetimeListCompleted is non-null.
        /// </summary>
        private void OnGetCabinetInfoDatetimeListOperationCompleted(object arg) {
            if ((this.getCabinetInfoDatetimeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCabinetInfoDatetimeListCompleted(this, new GetCabinetInfoDatetimeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as GetHaishinExclusionState, including the nMethod and Specified
        /// pair, but has no out value. The string reply is the only output after the forced
        /// release.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/ForcedInterruptionHaishinExclusionState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ForcedInterruptionHaishinExclusionState([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, int nMethod, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nMethodSpecified) {
            // The Specified flag keeps its slot, even though it is never written as an element, so
            // the positions line up with the signature.
            object[] results = this.Invoke("ForcedInterruptionHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified});
            // The single string reply is cast and returned. A nil reply becomes null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ForcedInterruptionHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified) {
            this.ForcedInterruptionHaishinExclusionStateAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, nMethod, nMethodSpecified, null);
        }
        
        /// <summary>
        /// Starts the forced release without blocking. Its reply arrives through forcedInterruptionHaishinExclusionStateCompleted.
        /// </summary>
        public void ForcedInterruptionHaishinExclusionStateAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, int nMethod, bool nMethodSpecified, object userState) {
            if ((this.ForcedInterruptionHaishinExclusionStateOperationCompleted == null)) {
                this.ForcedInterruptionHaishinExclusionStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnForcedInterruptionHaishinExclusionStateOperationCompleted);
            }
            // The argument array matches the blocking call exactly.
            this.InvokeAsync("ForcedInterruptionHaishinExclusionState", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        nMethod,
                        nMethodSpecified}, this.ForcedInterruptionHaishinExclusionStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome as ForcedInterruptionHaishinExclusionStateCompletedEventArgs for forcedInterruptionHaishinExclusionStateCompleted.
        /// </summary>
        private void OnForcedInterruptionHaishinExclusionStateOperationCompleted(object arg) {
            if ((this.forcedInterruptionHaishinExclusionStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.forcedInterruptionHaishinExclusionStateCompleted(this, new ForcedInterruptionHaishinExclusionStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// reserListArr is a ref parameter and comes first. Whatever array the caller passes is
        /// serialized into the request, and on return the variable is replaced by the array from
        /// the response, not merged with it. Passing null sends an explicit nil element, because of
        /// IsNullable=true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetAllReservationList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetAllReservationList([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] ref ReservationListStruct[] reserListArr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // The caller's array sits in slot 0 of the request, ahead of the credentials, in
            // declared order.
            object[] results = this.Invoke("GetAllReservationList", new object[] {
                        reserListArr,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // The variable now points at the array deserialized from the response. Any other
            // reference the caller kept still sees the array they sent.
            reserListArr = ((ReservationListStruct[])(results[1]));
            // The string reply is returned after the ref value has been updated.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetAllReservationListAsync(ReservationListStruct[] reserListArr, string szSerialKey, string szPassword, string szSCloudID) {
            this.GetAllReservationListAsync(reserListArr, szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <summary>
        /// In the asynchronous form the ref parameter becomes a plain input. The array is still
        /// sent, and the updated list must be read from GetAllReservationListCompletedEventArgs.
        /// </summary>
        public void GetAllReservationListAsync(ReservationListStruct[] reserListArr, string szSerialKey, string szPassword, string szSCloudID, object userState) {
            if ((this.GetAllReservationListOperationCompleted == null)) {
                this.GetAllReservationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllReservationListOperationCompleted);
            }
            // The outgoing order is list, key, password, SCloud ID, as in the blocking call.
            this.InvokeAsync("GetAllReservationList", new object[] {
                        reserListArr,
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.GetAllReservationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the reservation-list result to getAllReservationListCompleted, if getAllReservationListCompleted is non-null.
        /// </summary>
        private void OnGetAllReservationListOperationCompleted(object arg) {
            if ((this.getAllReservationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllReservationListCompleted(this, new GetAllReservationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The mails are selected by the integer company ID, which is sent only when
        /// nCompanyIDSpecified is true, and by the list number string. lstReservationMail is ref,
        /// so it is both sent and replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetReservationMailByList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetReservationMailByList(int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] ref ReservationMailStruct[] lstReservationMail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Seven values in signature order. Here the company and list data come before the key,
            // password and SCloud ID. Reordering them to match other operations would misalign
            // every value.
            object[] results = this.Invoke("GetReservationMailByList", new object[] {
                        nCompanyID,
                        nCompanyIDSpecified,
                        szReservationListNo,
                        lstReservationMail,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // Slot 1 is the replaced lstReservationMail, the first and only ref value.
            lstReservationMail = ((ReservationMailStruct[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetReservationMailByListAsync(int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, ReservationMailStruct[] lstReservationMail, string szSerialKey, string szPassword, string szSCloudID) {
            this.GetReservationMailByListAsync(nCompanyID, nCompanyIDSpecified, szReservationListNo, lstReservationMail, szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <summary>
        /// The mail list passed here is only sent. The service's version comes back through getReservationMailByListCompleted,
        /// wrapped in GetReservationMailByListCompletedEventArgs.
        /// </summary>
        public void GetReservationMailByListAsync(int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, ReservationMailStruct[] lstReservationMail, string szSerialKey, string szPassword, string szSCloudID, object userState) {
            if ((this.GetReservationMailByListOperationCompleted == null)) {
                this.GetReservationMailByListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReservationMailByListOperationCompleted);
            }
            // Same seven values and order as the blocking call.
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
        /// Delivers the mail-list result to getReservationMailByListCompleted.
        /// </summary>
        private void OnGetReservationMailByListOperationCompleted(object arg) {
            if ((this.getReservationMailByListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReservationMailByListCompleted(this, new GetReservationMailByListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes parameter kinds. szShainName is ref, so the caller's value goes out and the
        /// service's value comes back. bCheckMishoriYoyakuHaishin and its Specified flag are out
        /// only. If the response omits the bool element, the flag comes back false and the bool
        /// stays false, so only the flag tells a real false from an absent value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetShainInfoForReservationMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetShainInfoForReservationMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string szShainName, out bool bCheckMishoriYoyakuHaishin, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool bCheckMishoriYoyakuHaishinSpecified) {
            // Eight request values. Both out parameters are left out, while the two input
            // Specified flags stay in to keep the positions aligned.
            object[] results = this.Invoke("GetShainInfoForReservationMail", new object[] {
                        szServiceSerial,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szPassword,
                        szSCloudID,
                        szShainName});
            // The response layout follows the out and ref order. For a reply that carries a name
            // and a true flag, results[1] is that name, results[2] is true and results[3] is true,
            // and results[0] is returned last.
            szShainName = ((string)(results[1]));
            bCheckMishoriYoyakuHaishin = ((bool)(results[2]));
            // This records whether the bool element was present in the response, not whether its
            // value was true.
            bCheckMishoriYoyakuHaishinSpecified = ((bool)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetShainInfoForReservationMailAsync(string szServiceSerial, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szPassword, string szSCloudID, string szShainName) {
            this.GetShainInfoForReservationMailAsync(szServiceSerial, nCompanyID, nCompanyIDSpecified, nShainID, nShainIDSpecified, szPassword, szSCloudID, szShainName, null);
        }
        
        /// <summary>
        /// szShainName is still an input here because it is sent. The name and the flag come back
        /// only through GetShainInfoForReservationMailCompletedEventArgs.
        /// </summary>
        public void GetShainInfoForReservationMailAsync(string szServiceSerial, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szPassword, string szSCloudID, string szShainName, object userState) {
            if ((this.GetShainInfoForReservationMailOperationCompleted == null)) {
                this.GetShainInfoForReservationMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShainInfoForReservationMailOperationCompleted);
            }
            // Eight values in the same order as the blocking call. Both out parameters are absent.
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
        /// Passes the staff lookup result to getShainInfoForReservationMailCompleted.
        /// </summary>
        private void OnGetShainInfoForReservationMailOperationCompleted(object arg) {
            if ((this.getShainInfoForReservationMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShainInfoForReservationMailCompleted(this, new GetShainInfoForReservationMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filters by company, by nResult and by list number. Each integer is gated by its own
        /// Specified flag. With nResultSpecified = false, no nResult element is sent at all, which
        /// on the wire differs from sending nResult = 0. This operation takes szServiceSerial and
        /// no password or SCloud ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetReservationMailResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetReservationMailResult(int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nResult, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szServiceSerial, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out ReservationMailStruct[] reserMailArr) {
            // Six inputs, with each integer directly followed by its Specified flag.
            object[] results = this.Invoke("GetReservationMailResult", new object[] {
                        nCompanyID,
                        nCompanyIDSpecified,
                        nResult,
                        nResultSpecified,
                        szReservationListNo,
                        szServiceSerial});
            // Slot 1 is the out reserMailArr. A nil array in the response arrives as null.
            reserMailArr = ((ReservationMailStruct[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetReservationMailResultAsync(int nCompanyID, bool nCompanyIDSpecified, int nResult, bool nResultSpecified, string szReservationListNo, string szServiceSerial) {
            this.GetReservationMailResultAsync(nCompanyID, nCompanyIDSpecified, nResult, nResultSpecified, szReservationListNo, szServiceSerial, null);
        }
        
        /// <summary>
        /// The result array comes back through getReservationMailResultCompleted, since the asynchronous form has no out
        /// parameter.
        /// </summary>
        public void GetReservationMailResultAsync(int nCompanyID, bool nCompanyIDSpecified, int nResult, bool nResultSpecified, string szReservationListNo, string szServiceSerial, object userState) {
            if ((this.GetReservationMailResultOperationCompleted == null)) {
                this.GetReservationMailResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReservationMailResultOperationCompleted);
            }
            // Same six inputs as the blocking call.
            this.InvokeAsync("GetReservationMailResult", new object[] {
                        nCompanyID,
                        nCompanyIDSpecified,
                        nResult,
                        nResultSpecified,
                        szReservationListNo,
                        szServiceSerial}, this.GetReservationMailResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the mail-result outcome for getReservationMailResultCompleted.
        /// </summary>
        private void OnGetReservationMailResultOperationCompleted(object arg) {
            if ((this.getReservationMailResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReservationMailResultCompleted(this, new GetReservationMailResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one ReservationMailStruct plus a base URL, with no key, password or SCloud ID
        /// parameters, unlike the list and delete operations. reserMail has no IsNullable setting,
        /// so a null one is left out of the request rather than sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendReservationMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendReservationMail(ReservationMailStruct reserMail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szBaseURL) {
            // Two-element request: the mail object followed by the base URL.
            object[] results = this.Invoke("SendReservationMail", new object[] {
                        reserMail,
                        szBaseURL});
            // The only output is the string reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SendReservationMailAsync(ReservationMailStruct reserMail, string szBaseURL) {
            this.SendReservationMailAsync(reserMail, szBaseURL, null);
        }
        
        /// <summary>
        /// Starts sending the mail without blocking. The reply arrives through sendReservationMailCompleted.
        /// </summary>
        public void SendReservationMailAsync(ReservationMailStruct reserMail, string szBaseURL, object userState) {
            if ((this.SendReservationMailOperationCompleted == null)) {
                this.SendReservationMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendReservationMailOperationCompleted);
            }
            // The mail object and URL are placed in the same order as the blocking signature.
            this.InvokeAsync("SendReservationMail", new object[] {
                        reserMail,
                        szBaseURL}, this.SendReservationMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the send result to sendReservationMailCompleted, if sendReservationMailCompleted is non-null.
        /// </summary>
        private void OnSendReservationMailOperationCompleted(object arg) {
            if ((this.sendReservationMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendReservationMailCompleted(this, new SendReservationMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by a whole ReservationListStruct rather than by list number, as
        /// DeleteReservationList does. Like reserMail, the struct has no IsNullable setting, so a
        /// null one is omitted instead of written as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteReservationData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteReservationData(ReservationListStruct reserList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // The list object goes first, followed by the three credentials.
            object[] results = this.Invoke("DeleteReservationData", new object[] {
                        reserList,
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // Returns the string reply and nothing else.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteReservationDataAsync(ReservationListStruct reserList, string szSerialKey, string szPassword, string szSCloudID) {
            this.DeleteReservationDataAsync(reserList, szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <summary>
        /// Starts the deletion without blocking. The reply arrives through deleteReservationDataCompleted.
        /// </summary>
        public void DeleteReservationDataAsync(ReservationListStruct reserList, string szSerialKey, string szPassword, string szSCloudID, object userState) {
            if ((this.DeleteReservationDataOperationCompleted == null)) {
                this.DeleteReservationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReservationDataOperationCompleted);
            }
            // Same four values in the same order as the blocking call.
            this.InvokeAsync("DeleteReservationData", new object[] {
                        reserList,
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.DeleteReservationDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the deletion outcome as DeleteReservationDataCompletedEventArgs for deleteReservationDataCompleted.
        /// </summary>
        private void OnDeleteReservationDataOperationCompleted(object arg) {
            if ((this.deleteReservationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteReservationDataCompleted(this, new DeleteReservationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The narrowest delete: company and staff IDs plus the list number, with szSerialKey
        /// leading the list. Each integer has its own Specified flag. With nShainIDSpecified =
        /// false, the request names no staff member at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteReservationMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteReservationMail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Eight values in signature order. The password and SCloud ID come last here, unlike
            // in the list queries.
            object[] results = this.Invoke("DeleteReservationMail", new object[] {
                        szSerialKey,
                        nCompanyID,
                        nCompanyIDSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szReservationListNo,
                        szPassword,
                        szSCloudID});
            // Returns only the string reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteReservationMailAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szReservationListNo, string szPassword, string szSCloudID) {
            this.DeleteReservationMailAsync(szSerialKey, nCompanyID, nCompanyIDSpecified, nShainID, nShainIDSpecified, szReservationListNo, szPassword, szSCloudID, null);
        }
        
        /// <summary>
        /// Starts the deletion without blocking. The reply arrives through deleteReservationMailCompleted.
        /// </summary>
        public void DeleteReservationMailAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, int nShainID, bool nShainIDSpecified, string szReservationListNo, string szPassword, string szSCloudID, object userState) {
            if ((this.DeleteReservationMailOperationCompleted == null)) {
                this.DeleteReservationMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReservationMailOperationCompleted);
            }
            // The argument array mirrors the blocking call, both Specified flags included.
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
        /// Passes the mail-deletion outcome to deleteReservationMailCompleted.
        /// </summary>
        private void OnDeleteReservationMailOperationCompleted(object arg) {
            if ((this.deleteReservationMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteReservationMailCompleted(this, new DeleteReservationMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as DeleteReservationMail without the staff pair. The company ID is still an int
        /// gated by nCompanyIDSpecified, so leaving the flag false sends only the list number and
        /// credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteReservationList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteReservationList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szReservationListNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID) {
            // Six values, with the company flag directly after its ID.
            object[] results = this.Invoke("DeleteReservationList", new object[] {
                        szSerialKey,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szReservationListNo,
                        szPassword,
                        szSCloudID});
            // Returns the string reply, cast directly.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteReservationListAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, string szPassword, string szSCloudID) {
            this.DeleteReservationListAsync(szSerialKey, nCompanyID, nCompanyIDSpecified, szReservationListNo, szPassword, szSCloudID, null);
        }
        
        /// <summary>
        /// Starts deleting the list without blocking. The reply arrives through deleteReservationListCompleted.
        /// </summary>
        public void DeleteReservationListAsync(string szSerialKey, int nCompanyID, bool nCompanyIDSpecified, string szReservationListNo, string szPassword, string szSCloudID, object userState) {
            if ((this.DeleteReservationListOperationCompleted == null)) {
                this.DeleteReservationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReservationListOperationCompleted);
            }
            // Same six values as the blocking call.
            this.InvokeAsync("DeleteReservationList", new object[] {
                        szSerialKey,
                        nCompanyID,
                        nCompanyIDSpecified,
                        szReservationListNo,
                        szPassword,
                        szSCloudID}, this.DeleteReservationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the list-deletion outcome as DeleteReservationListCompletedEventArgs and calls deleteReservationListCompleted,
        /// if deleteReservationListCompleted is attached.
        /// </summary>
        private void OnDeleteReservationListOperationCompleted(object arg) {
            if ((this.deleteReservationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteReservationListCompleted(this, new DeleteReservationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
