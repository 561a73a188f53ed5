/*
 * Wraps a SOAP web service as a client class. Each operation has a blocking method that sends its
 * arguments through Invoke and unpacks the returned object array. It also has a pair of Async
 * methods that start the same operation through InvokeAsync. The shorter Async overload always
 * forwards a null user state to the longer one, which creates and caches a completion callback
 * before starting the call. When the call finishes, that callback wraps the generic completion
 * data in an operation-specific argument object and passes it to a per-operation delegate member,
 * but only if that member is set. The event accessors at the end only add and remove handlers on
 * their backing members.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Evnevo.CSAMED.WebReference {
    public partial class CSAMS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The SOAP action string and the wrapped literal style put each parameter as a child
        /// element inside one element named after the operation. IsNullable on the return value
        /// means a nil element in the reply comes back as null rather than an empty string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/Authenticate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Authenticate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, out SCloudUserStruct userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szReceivedSCloudID) {
            // Invoke finds this method's SOAP attributes through the name string, so the string
            // must match the method name exactly. The array holds only the input parameters, in
            // declaration order, and leaves out the two out parameters.
            object[] results = this.Invoke("Authenticate", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // The reply array holds the return value at index 0, then each out or ref parameter in
            // declaration order. Here index 1 is the user structure and index 2 is the returned
            // cloud ID. A nil element casts to null without error.
            userinfo = ((SCloudUserStruct)(results[1]));
            szReceivedSCloudID = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so completion handlers cannot tell concurrent Authenticate
        /// calls apart by state.
        /// </summary>
        public void AuthenticateAsync(string szSerialKey, string szPassword, string szSCloudID) {
            this.AuthenticateAsync(szSerialKey, szPassword, szSCloudID, null);
        }
        
        public void AuthenticateAsync(string szSerialKey, string szPassword, string szSCloudID, object userState) {
            // The callback is created on the first async call and reused by every later call on
            // this instance, so no allocation happens per request.
            if ((this.AuthenticateOperationCompleted == null)) {
                this.AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateOperationCompleted);
            }
            // InvokeAsync returns at once. Because it uses the same operation name, the blocking
            // method's attributes still describe the message. The out values reach the caller only
            // through the completion arguments, never through parameters.
            this.InvokeAsync("Authenticate", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.AuthenticateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the synchronization context that was current when the call started, which
        /// on a Windows Forms UI thread is that thread. Handlers may therefore touch controls
        /// directly.
        /// </summary>
        private void OnAuthenticateOperationCompleted(object arg) {
            // When AuthenticateCompleted is null the result is dropped without notice, and any error or cancellation
            // is dropped with it.
            if ((this.AuthenticateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // argument object, so an error on the server side appears only in its Error
                // property.
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/IsExistUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IsExistUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey) {
            // The serial key is the only input and becomes the only child element of the request.
            // A null key is sent as a nil element rather than being left out.
            object[] results = this.Invoke("IsExistUser", new object[] {
                        szSerialKey});
            // The answer is the single return element, with no out values to unpack.
            return ((string)(results[0]));
        }
        
        public void IsExistUserAsync(string szSerialKey) {
            this.IsExistUserAsync(szSerialKey, null);
        }
        
        /// <summary>
        /// The same lazy callback pattern as Authenticate applies here: one cached
        /// SendOrPostCallback per operation.
        /// </summary>
        public void IsExistUserAsync(string szSerialKey, object userState) {
            if ((this.IsExistUserOperationCompleted == null)) {
                this.IsExistUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistUserOperationCompleted);
            }
            this.InvokeAsync("IsExistUser", new object[] {
                        szSerialKey}, this.IsExistUserOperationCompleted, userState);
        }
        
        private void OnIsExistUserOperationCompleted(object arg) {
            // Without a handler in IsExistUserCompleted, the completed lookup is discarded.
            if ((this.IsExistUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistUserCompleted(this, new IsExistUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// szSCloudID is a ref parameter, so it travels to the server as input and its value in the
        /// reply replaces the caller's variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddUser(SCloudUserStruct userInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sAddType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string szSCloudID) {
            // The ref value is sent like any other input. Only userInfo, sAddType and szSCloudID
            // go out, in that order.
            object[] results = this.Invoke("AddUser", new object[] {
                        userInfo,
                        sAddType,
                        szSCloudID});
            // The caller's variable is overwritten even when the reply is nil. For example, a
            // caller passing "A1" can get back null if the server sends no ID.
            szSCloudID = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The async form takes szSCloudID by value, so the caller's variable never changes. The
        /// new ID is carried only in the completion arguments.
        /// </summary>
        public void AddUserAsync(SCloudUserStruct userInfo, string sAddType, string szSCloudID) {
            this.AddUserAsync(userInfo, sAddType, szSCloudID, null);
        }
        
        public void AddUserAsync(SCloudUserStruct userInfo, string sAddType, string szSCloudID, object userState) {
            // The callback is cached after the first use, just as for the other operations.
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            this.InvokeAsync("AddUser", new object[] {
                        userInfo,
                        sAddType,
                        szSCloudID}, this.AddUserOperationCompleted, userState);
        }
        
        private void OnAddUserOperationCompleted(object arg) {
            // If no handler is set in AddUserCompleted, the outcome of the registration is lost.
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each bool parameter ending in Specified follows the XmlSerializer Specified convention.
        /// A false flag leaves the matching value-type element out of the request, and XmlIgnore
        /// keeps the flag itself off the wire. byFileData is sent as base64 text, which grows the
        /// payload by about a third: 3000 bytes become 4000 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileName, System.DateTime dtNowTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dtNowTimeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompany, long lFileDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lFileDateSpecified, long lFileTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lFileTimeSpecified, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szKshCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szKshId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szDataId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileInfo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] byFileData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileSize, int nIndex, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nIndexSpecified, int nMax, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nMaxSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szIconImage, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string FileSize) {
            // Invoke matches this array to the method's parameters by position, so the order must
            // follow the signature exactly, Specified flags included. Moving one entry would shift
            // every later value into the wrong element or fail the cast.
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
            // Only a return value comes back, because SendFile has no out or ref parameters.
            return ((string)(results[0]));
        }
        
        public void SendFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, string szFileName, System.DateTime dtNowTime, bool dtNowTimeSpecified, string szCompany, long lFileDate, bool lFileDateSpecified, long lFileTime, bool lFileTimeSpecified, int nFileType, bool nFileTypeSpecified, string szKshCode, string szKshId, string szDataId, string szFileInfo, byte[] byFileData, string szFileSize, int nIndex, bool nIndexSpecified, int nMax, bool nMaxSpecified, string szIconImage, string FileSize) {
            // Forwards all 26 values in the same order and adds a null user state.
            this.SendFileAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, szFileName, dtNowTime, dtNowTimeSpecified, szCompany, lFileDate, lFileDateSpecified, lFileTime, lFileTimeSpecified, nFileType, nFileTypeSpecified, szKshCode, szKshId, szDataId, szFileInfo, byFileData, szFileSize, nIndex, nIndexSpecified, nMax, nMaxSpecified, szIconImage, FileSize, null);
        }
        
        public void SendFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, string szFileName, System.DateTime dtNowTime, bool dtNowTimeSpecified, string szCompany, long lFileDate, bool lFileDateSpecified, long lFileTime, bool lFileTimeSpecified, int nFileType, bool nFileTypeSpecified, string szKshCode, string szKshId, string szDataId, string szFileInfo, byte[] byFileData, string szFileSize, int nIndex, bool nIndexSpecified, int nMax, bool nMaxSpecified, string szIconImage, string FileSize, object userState) {
            // Like the other operations, the callback is created once and then shared by all
            // SendFile calls on this instance.
            if ((this.SendFileOperationCompleted == null)) {
                this.SendFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFileOperationCompleted);
            }
            // The array must copy the blocking SendFile's parameter order, because InvokeAsync
            // uses that method's metadata through the name string. When many chunks are started at
            // once, the completion events may arrive in any order.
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
        
        private void OnSendFileOperationCompleted(object arg) {
            // If SendFileCompleted is null, per-chunk results and errors are discarded.
            if ((this.SendFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendFileCompleted(this, new SendFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The file names go out as an array element whose items use the serialization arrays
        /// namespace. A null array is sent as a nil element, and an empty one as an element with no
        /// items. Both nFileType and bCanPhisicalDelete are omitted from the request when their
        /// Specified flag is false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] lstFileName, bool bCanPhisicalDelete, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bCanPhisicalDeleteSpecified) {
            // Nine positional inputs, counting both Specified flags, must stay in the signature's
            // order.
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
            // The return string is the only result.
            return ((string)(results[0]));
        }
        
        public void DeleteFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, string[] lstFileName, bool bCanPhisicalDelete, bool bCanPhisicalDeleteSpecified) {
            // Adds a null user state and otherwise passes every argument through unchanged.
            this.DeleteFileAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, nFileType, nFileTypeSpecified, lstFileName, bCanPhisicalDelete, bCanPhisicalDeleteSpecified, null);
        }
        
        public void DeleteFileAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, string[] lstFileName, bool bCanPhisicalDelete, bool bCanPhisicalDeleteSpecified, object userState) {
            // The completion callback is cached on first use, as for the other operations.
            if ((this.DeleteFileOperationCompleted == null)) {
                this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
            }
            // Starts the same DeleteFile operation without blocking, using the same parameter
            // order as the blocking call.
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
        
        /// <summary>
        /// Each accessor pair only combines or removes the given handler on its backing member with
        /// += and -=, so subscribing the same handler twice makes it run twice per raise.
        /// </summary>
        public event GetCabinetInfoDatetimeListCompletedEventHandler GetCabinetInfoDatetimeListCompleted {
            add { this.getCabinetInfoDatetimeListCompleted += value; }
            remove { this.getCabinetInfoDatetimeListCompleted -= value; }
        }
        
        /// <summary>
        /// Like the accessor above, this one forwards to a single backing member and adds no checks
        /// or locking.
        /// </summary>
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
        
        /// <summary>
        /// Removing a handler that was never added leaves the combined delegate unchanged and
        /// throws nothing.
        /// </summary>
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted {
            add { this.getServerTimeCompleted += value; }
            remove { this.getServerTimeCompleted -= value; }
        }
        
        /// <summary>
        /// Removing the last subscribed handler leaves getReservationListResultCompleted null, so any code that raises through it
        /// has to test it first, as the completion methods above do for their members.
        /// </summary>
        public event GetReservationListResultCompletedEventHandler GetReservationListResultCompleted {
            add { this.getReservationListResultCompleted += value; }
            remove { this.getReservationListResultCompleted -= value; }
        }
    }
}
