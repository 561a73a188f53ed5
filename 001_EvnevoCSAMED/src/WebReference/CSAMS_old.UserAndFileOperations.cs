/*
 * Declares part of a SOAP client proxy for a remote service. Each synchronous method passes its
 * arguments, in declared order, to Invoke and then unpacks the object array that comes back. Each
 * matching Async method passes the same operation name and arguments to InvokeAsync, along with a
 * per-operation callback. That callback is built once on first use. When a call ends, it wraps the
 * raw completion data in typed event arguments and calls the handler delegate if one is attached.
 * The event accessors at the top store handlers for other completion notices in backing delegates.
 * A caller either blocks on a plain method, or attaches a handler first and then calls the Async
 * form.
 */
using System;


namespace Evnevo.CSAMED.WebReference {
    
    public partial class CSAMS_old : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Custom accessors keep subscribers in a backing delegate instead of a compiler-made
        /// field. add combines the handler into getCabinetInfoDatetimeListCompleted, and remove takes off one matching instance, so
        /// a handler subscribed twice needs two removals. The same shape repeats for every event
        /// down to GetReservationListResultCompleted, each with its own delegate.
        /// </summary>
        public event GetCabinetInfoDatetimeListCompletedEventHandler GetCabinetInfoDatetimeListCompleted {
            add { this.getCabinetInfoDatetimeListCompleted += value; }
            remove { this.getCabinetInfoDatetimeListCompleted -= value; }
        }

        public event ForcedInterruptionHaishinExclusionStateCompletedEventHandler ForcedInterruptionHaishinExclusionStateCompleted {
            add { this.forcedInterruptionHaishinExclusionStateCompleted += value; }
            remove { this.forcedInterruptionHaishinExclusionStateCompleted -= value; }
        }

        public event GetAllReservationListCompletedEventHandler GetAllReservationListCompleted {
            add { this.getAllReservationListCompleted += value; }
            remove { this.getAllReservationListCompleted -= value; }
        }

        public event GetReservationMailByListCompletedEventHandler GetReservationMailByListCompleted {
            add { this.getReservationMailByListCompleted += value; }
            remove { this.getReservationMailByListCompleted -= value; }
        }

        public event GetShainInfoForReservationMailCompletedEventHandler GetShainInfoForReservationMailCompleted {
            add { this.getShainInfoForReservationMailCompleted += value; }
            remove { this.getShainInfoForReservationMailCompleted -= value; }
        }

        public event GetReservationMailResultCompletedEventHandler GetReservationMailResultCompleted {
            add { this.getReservationMailResultCompleted += value; }
            remove { this.getReservationMailResultCompleted -= value; }
        }

        public event SendReservationMailCompletedEventHandler SendReservationMailCompleted {
            add { this.sendReservationMailCompleted += value; }
            remove { this.sendReservationMailCompleted -= value; }
        }

        public event DeleteReservationDataCompletedEventHandler DeleteReservationDataCompleted {
            add { this.deleteReservationDataCompleted += value; }
            remove { this.deleteReservationDataCompleted -= value; }
        }

        public event DeleteReservationMailCompletedEventHandler DeleteReservationMailCompleted {
            add { this.deleteReservationMailCompleted += value; }
            remove { this.deleteReservationMailCompleted -= value; }
        }

        public event DeleteReservationListCompletedEventHandler DeleteReservationListCompleted {
            add { this.deleteReservationListCompleted += value; }
            remove { this.deleteReservationListCompleted -= value; }
        }

        public event AddReservationListCompletedEventHandler AddReservationListCompleted {
            add { this.addReservationListCompleted += value; }
            remove { this.addReservationListCompleted -= value; }
        }

        public event AddReservationMailCompletedEventHandler AddReservationMailCompleted {
            add { this.addReservationMailCompleted += value; }
            remove { this.addReservationMailCompleted -= value; }
        }

        public event UpdateReservationListResultCompletedEventHandler UpdateReservationListResultCompleted {
            add { this.updateReservationListResultCompleted += value; }
            remove { this.updateReservationListResultCompleted -= value; }
        }

        public event CheckReservationMailShainExistCompletedEventHandler CheckReservationMailShainExistCompleted {
            add { this.checkReservationMailShainExistCompleted += value; }
            remove { this.checkReservationMailShainExistCompleted -= value; }
        }

        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted {
            add { this.getServerTimeCompleted += value; }
            remove { this.getServerTimeCompleted -= value; }
        }
        
        public event GetReservationListResultCompletedEventHandler GetReservationListResultCompleted {
            add { this.getReservationListResultCompleted += value; }
            remove { this.getReservationListResultCompleted -= value; }
        }
        
        /// <summary>
        /// The attribute binds the method to the remote Authenticate operation as a
        /// document/literal wrapped call. Invoke reads this metadata by method name, so renaming
        /// the method or changing its parameters changes the message on the wire. Because of
        /// IsNullable, a null string is sent as a nil element, not left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/Authenticate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Authenticate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, out SCloudUserStruct userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szReceivedSCloudID) {
            // Invoke blocks until the reply arrives. A server fault or transport error comes back
            // as an exception, in which case neither out parameter is assigned.
            object[] results = this.Invoke("Authenticate", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // The results array holds the return value first, then the out values in signature
            // order. A reply therefore has length 3: index 0 is the returned string, index 1 the
            // user record and index 2 the received ID. Reordering the out parameters would shift
            // these indexes.
            userinfo = ((SCloudUserStruct)(results[1]));
            szReceivedSCloudID = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state, so the completion arguments carry no caller token for
        /// telling overlapping calls apart.
        /// </summary>
        public void AuthenticateAsync(string szSerialKey, string szPassword, string szSCloudID) {
            this.AuthenticateAsync(szSerialKey, szPassword, szSCloudID, null);
        }
        
        public void AuthenticateAsync(string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // The callback delegate is created once and reused for every later Authenticate call,
            // so repeat calls do not allocate a new delegate.
            if ((this.AuthenticateOperationCompleted == null)) {
                this.AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateOperationCompleted);
            }
            // InvokeAsync serializes using the synchronous Authenticate method's metadata, so this
            // array must keep that method's input order. Out values are not passed here; they
            // arrive inside the completion results. The callback is posted through the
            // synchronization context current at this call, so a call started on a Windows Forms
            // thread completes on that thread.
            this.InvokeAsync("Authenticate", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.AuthenticateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for success, failure and cancellation alike; the error and cancelled flags travel
        /// in the event arguments and are not thrown. When AuthenticateCompleted is null, the outcome is dropped
        /// without notice.
        /// </summary>
        private void OnAuthenticateOperationCompleted(object arg) {
            if ((this.AuthenticateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern as Authenticate, with one input and no out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/IsExistUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IsExistUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey) {
            object[] results = this.Invoke("IsExistUser", new object[] {
                        szSerialKey});
            // With no out or ref parameters, the results array holds only the returned string.
            return ((string)(results[0]));
        }
        
        public void IsExistUserAsync(string szSerialKey) {
            this.IsExistUserAsync(szSerialKey, null);
        }
        
        public void IsExistUserAsync(string szSerialKey, object userState) {
            // Lazily creates and caches the callback, as for Authenticate.
            if ((this.IsExistUserOperationCompleted == null)) {
                this.IsExistUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistUserOperationCompleted);
            }
            this.InvokeAsync("IsExistUser", new object[] {
                        szSerialKey}, this.IsExistUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsExistUserCompleted only if attached; results, error, cancellation and user state pass through
        /// unchanged.
        /// </summary>
        private void OnIsExistUserOperationCompleted(object arg) {
            if ((this.IsExistUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistUserCompleted(this, new IsExistUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// szSCloudID is passed by reference: the caller's value goes out in the request and is
        /// then overwritten with the value in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddUser(SCloudUserStruct userInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sAddType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string szSCloudID) {
            object[] results = this.Invoke("AddUser", new object[] {
                        userInfo,
                        sAddType,
                        szSCloudID});
            // Index 1 is the ref value returned by the service, since the return value always
            // occupies index 0.
            szSCloudID = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The async form takes szSCloudID by value, so the caller's variable is never updated. Any
        /// returned ID is available only through the completion arguments.
        /// </summary>
        public void AddUserAsync(SCloudUserStruct userInfo, string sAddType, string szSCloudID) {
            this.AddUserAsync(userInfo, sAddType, szSCloudID, null);
        }
        
        public void AddUserAsync(SCloudUserStruct userInfo, string sAddType, string szSCloudID, object userState) {
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            this.InvokeAsync("AddUser", new object[] {
                        userInfo,
                        sAddType,
                        szSCloudID}, this.AddUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddUserCompleted with the wrapped completion data when a handler is attached.
        /// </summary>
        private void OnAddUserOperationCompleted(object arg) {
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each bool marked XmlIgnore is a Specified flag for the value before it. When the flag is
        /// false, the serializer leaves that value's element out of the request. For example,
        /// nIndex 2 with nIndexSpecified false sends no index element at all, so the service sees
        /// the field as absent rather than as 2. Reference-type values such as byFileData have no
        /// flag and are sent as nil when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileName, System.DateTime dtNowTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dtNowTimeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompany, long lFileDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lFileDateSpecified, long lFileTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lFileTimeSpecified, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szKshCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szKshId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDataId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileInfo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] byFileData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileSize, int nIndex, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nIndexSpecified, int nMax, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nMaxSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szIconImage, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string FileSize) {
            // Invoke matches array positions to parameters, so the order must follow the
            // signature, flags included. byFileData is base64-encoded into the message at four
            // characters per three bytes, so a 3,000,000-byte chunk adds about 4,000,000
            // characters to one request.
            object[] results = this.Invoke("SendFile", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        szFileName,
                        dtNowTime,
                        dtNowTimeSpecified,
                        szCompany,
                        lFileDate,
                        lFileDateSpecified,
                        lFileTime,
                        lFileTimeSpecified,
                        nFileType,
                        nFileTypeSpecified,
                        szKshCode,
                        szKshId,
                        szDataId,
                        szFileInfo,
                        byFileData,
                        szFileSize,
                        nIndex,
                        nIndexSpecified,
                        nMax,
                        nMaxSpecified,
                        szIconImage,
                        FileSize});
            // Only the returned string comes back, at index 0.
            return ((string)(results[0]));
        }
        
        public void SendFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, string szFileName, System.DateTime dtNowTime, bool dtNowTimeSpecified, string szCompany, long lFileDate, bool lFileDateSpecified, long lFileTime, bool lFileTimeSpecified, int nFileType, bool nFileTypeSpecified, string szKshCode, string szKshId, string szDataId, string szFileInfo, byte[] byFileData, string szFileSize, int nIndex, bool nIndexSpecified, int nMax, bool nMaxSpecified, string szIconImage, string FileSize) {
            // Forwards a null user state. With overlapping chunk uploads, a caller that needs to
            // know which chunk finished should use the overload that takes userState.
            this.SendFileAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, szFileName, dtNowTime, dtNowTimeSpecified, szCompany, lFileDate, lFileDateSpecified, lFileTime, lFileTimeSpecified, nFileType, nFileTypeSpecified, szKshCode, szKshId, szDataId, szFileInfo, byFileData, szFileSize, nIndex, nIndexSpecified, nMax, nMaxSpecified, szIconImage, FileSize, null);
        }
        
        public void SendFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, string szFileName, System.DateTime dtNowTime, bool dtNowTimeSpecified, string szCompany, long lFileDate, bool lFileDateSpecified, long lFileTime, bool lFileTimeSpecified, int nFileType, bool nFileTypeSpecified, string szKshCode, string szKshId, string szDataId, string szFileInfo, byte[] byFileData, string szFileSize, int nIndex, bool nIndexSpecified, int nMax, bool nMaxSpecified, string szIconImage, string FileSize, object userState) {
            // Callback built once and shared by every SendFile call from this instance.
            if ((this.SendFileOperationCompleted == null)) {
                this.SendFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFileOperationCompleted);
            }
            // Same argument order as the synchronous SendFile. The request body may be written
            // after InvokeAsync returns, so byFileData should stay unchanged until completion.
            // Otherwise the bytes sent may not be the ones intended.
            this.InvokeAsync("SendFile", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        szFileName,
                        dtNowTime,
                        dtNowTimeSpecified,
                        szCompany,
                        lFileDate,
                        lFileDateSpecified,
                        lFileTime,
                        lFileTimeSpecified,
                        nFileType,
                        nFileTypeSpecified,
                        szKshCode,
                        szKshId,
                        szDataId,
                        szFileInfo,
                        byFileData,
                        szFileSize,
                        nIndex,
                        nIndexSpecified,
                        nMax,
                        nMaxSpecified,
                        szIconImage,
                        FileSize}, this.SendFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished SendFile call. When many chunks are in flight, the user state
        /// carried into the arguments is what identifies the call that ended. If SendFileCompleted is null, nothing
        /// is raised.
        /// </summary>
        private void OnSendFileOperationCompleted(object arg) {
            if ((this.SendFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendFileCompleted(this, new SendFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// lstFileName is sent as one array element holding one item per name, each item in the
        /// namespace given by XmlArrayItem. A null array becomes a nil element, while an empty
        /// array sends the element with no items. nFileType and bCanPhisicalDelete are left out of
        /// the request whenever their Specified flags are false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] lstFileName, bool bCanPhisicalDelete, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bCanPhisicalDeleteSpecified) {
            // The argument order mirrors the signature; moving a flag next to the wrong value
            // would pair the wrong values and flags on the wire.
            object[] results = this.Invoke("DeleteFile", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        nFileType,
                        nFileTypeSpecified,
                        lstFileName,
                        bCanPhisicalDelete,
                        bCanPhisicalDeleteSpecified});
            // Only the returned string comes back; the service's answer for the whole name list is
            // this single value.
            return ((string)(results[0]));
        }
        
        public void DeleteFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, string[] lstFileName, bool bCanPhisicalDelete, bool bCanPhisicalDeleteSpecified) {
            // Forwards a null user state, like the other short overloads.
            this.DeleteFileAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, nFileType, nFileTypeSpecified, lstFileName, bCanPhisicalDelete, bCanPhisicalDeleteSpecified, null);
        }
        
        public void DeleteFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, string[] lstFileName, bool bCanPhisicalDelete, bool bCanPhisicalDeleteSpecified, object userState) {
            // Caches the DeleteFile callback on first use.
            if ((this.DeleteFileOperationCompleted == null)) {
                this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
            }
            // Same argument order as the synchronous DeleteFile. The outcome reaches the callback
            // cached above through the captured synchronization context.
            this.InvokeAsync("DeleteFile", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        nFileType,
                        nFileTypeSpecified,
                        lstFileName,
                        bCanPhisicalDelete,
                        bCanPhisicalDeleteSpecified}, this.DeleteFileOperationCompleted, userState);
        }
        
    }        
}
