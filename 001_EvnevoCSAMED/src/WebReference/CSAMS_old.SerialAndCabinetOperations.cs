/*
 * Wraps a remote SOAP service as a client proxy: each operation has a blocking method that calls
 * Invoke and unpacks the returned object array, and a pair of Async methods that call InvokeAsync
 * and report back later. A blocking method reads the return value from index 0 and any ref or out
 * values from the following indexes, in signature order. Each operation's Async pair shares one
 * SendOrPostCallback field, created on first use, whose handler wraps the raw
 * InvokeCompletedEventArgs in an operation-specific event-args type and passes it on only when the
 * matching Completed event has handlers. Integer, boolean and date arguments travel with a
 * matching Specified flag that the XML serializer uses to decide whether that element is written
 * at all.
 */
using System;
using System.Xml.Serialization;

namespace Evnevo.CSAMED.WebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class CSAMS_old : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Short overload: forwards every argument unchanged and adds a null userState, so the
        /// completion event carries a null UserState and cannot be matched to this call by its
        /// state object.
        /// </summary>
        public void GetDakokuDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szDakokuStartYMD, string szDakokuEndYMD, int Idx, bool IdxSpecified, int Cnt, bool CntSpecified) {
            this.GetDakokuDataListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, szShainID, szShainName, szDakokuStartYMD, szDakokuEndYMD, Idx, IdxSpecified, Cnt, CntSpecified, null);
        }
        
        /// <summary>
        /// InvokeAsync maps the array to the operation's parameters by position, so this array must
        /// keep the signature order, with IdxSpecified right after Idx and CntSpecified right after
        /// Cnt. The method returns as soon as the request is queued; the outcome arrives only
        /// through the completion callback.
        /// </summary>
        public void GetDakokuDataListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, string szShainID, string szShainName, string szDakokuStartYMD, string szDakokuEndYMD, int Idx, bool IdxSpecified, int Cnt, bool CntSpecified, object userState) {
            // The callback delegate is created once and kept in the field, so later calls reuse it
            // instead of allocating a new delegate each time.
            if ((this.GetDakokuDataListOperationCompleted == null)) {
                this.GetDakokuDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDakokuDataListOperationCompleted);
            }
            // userState comes back unchanged in the completion event args and is the only way a
            // handler can tell overlapping calls of this operation apart.
            this.InvokeAsync("GetDakokuDataList", new object[] {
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
                        CntSpecified}, this.GetDakokuDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request ends, whether it succeeded, failed or was cancelled; the error and
        /// cancel state are copied into the event args rather than thrown, so a handler must check
        /// Error and Cancelled before using the results.
        /// </summary>
        private void OnGetDakokuDataListOperationCompleted(object arg) {
            // When GetDakokuDataListCompleted is null nothing is raised, so the results and any error from that call are
            // silently discarded.
            if ((this.GetDakokuDataListCompleted != null)) {
                // The cast holds because InvokeAsync always completes with an
                // InvokeCompletedEventArgs as the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDakokuDataListCompleted(this, new GetDakokuDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. The wrapped literal style makes each parameter a child element named
        /// after the parameter, so renaming a parameter changes what the server receives;
        /// IsNullable means a null string goes out as a nil element instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteDakokuAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteDakokuAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // Invoke waits for the reply; a SOAP fault from the server is thrown as an exception
            // here, so nothing is returned in that case.
            object[] results = this.Invoke("DeleteDakokuAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Index 0 always holds the operation's return string; it is null when the server sends
            // that element as nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void DeleteDakokuAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            this.DeleteDakokuAllDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <summary>
        /// Same queued pattern as the other Async methods: the four identifiers are sent in
        /// signature order and the result comes back only through the completion callback.
        /// </summary>
        public void DeleteDakokuAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            // Created on first use and reused by every later DeleteDakokuAllDataAsync call on this
            // instance.
            if ((this.DeleteDakokuAllDataOperationCompleted == null)) {
                this.DeleteDakokuAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDakokuAllDataOperationCompleted);
            }
            this.InvokeAsync("DeleteDakokuAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.DeleteDakokuAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in DeleteDakokuAllDataCompletedEventArgs, keeping results,
        /// error, cancel flag and userState together.
        /// </summary>
        private void OnDeleteDakokuAllDataOperationCompleted(object arg) {
            // With DeleteDakokuAllDataCompleted null the completion, including any failure, is dropped without notice.
            if ((this.DeleteDakokuAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDakokuAllDataCompleted(this, new DeleteDakokuAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends OldSerial, Password and NewSerial in that order and returns the server's string
        /// reply; nothing is checked here, so null strings go out as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/CreateNewSerialData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreateNewSerialData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string OldSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string NewSerial) {
            // The array order must stay OldSerial, Password, NewSerial, because the values are
            // matched to the request elements by position.
            object[] results = this.Invoke("CreateNewSerialData", new object[] {
                        OldSerial,
                        Password,
                        NewSerial});
            // The reply string is the only result; this operation has no ref or out values.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CreateNewSerialDataAsync(string OldSerial, string Password, string NewSerial) {
            this.CreateNewSerialDataAsync(OldSerial, Password, NewSerial, null);
        }
        
        /// <summary>
        /// Queues the serial operation and returns at once; the reply string arrives later in
        /// CreateNewSerialDataCompletedEventArgs.
        /// </summary>
        public void CreateNewSerialDataAsync(string OldSerial, string Password, string NewSerial, object userState) {
            if ((this.CreateNewSerialDataOperationCompleted == null)) {
                this.CreateNewSerialDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSerialDataOperationCompleted);
            }
            this.InvokeAsync("CreateNewSerialData", new object[] {
                        OldSerial,
                        Password,
                        NewSerial}, this.CreateNewSerialDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for success, failure and cancellation alike; nothing is raised when CreateNewSerialDataCompleted is null.
        /// </summary>
        private void OnCreateNewSerialDataOperationCompleted(object arg) {
            if ((this.CreateNewSerialDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewSerialDataCompleted(this, new CreateNewSerialDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// szSCloudID is ref: its current value is sent and then overwritten with the value the
        /// server returns. ServiceSerial is out and is only received, so it has no slot in the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddOtherSvcUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddOtherSvcUser(SCloudUserStruct userInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ServiceSerial) {
            // Only userInfo and szSCloudID go into the request array; out parameters never appear
            // here.
            object[] results = this.Invoke("AddOtherSvcUser", new object[] {
                        userInfo,
                        szSCloudID});
            // Reply layout follows the ref and out parameters in signature order: index 1 is the
            // updated szSCloudID and index 2 is ServiceSerial, both null when sent as nil.
            szSCloudID = ((string)(results[1]));
            ServiceSerial = ((string)(results[2]));
            // Read last, but the return value still sits at index 0 of the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Async form takes szSCloudID by value, so the caller's variable is never updated; the
        /// returned id and serial are available only through the completion event args.
        /// </summary>
        public void AddOtherSvcUserAsync(SCloudUserStruct userInfo, string szSCloudID) {
            this.AddOtherSvcUserAsync(userInfo, szSCloudID, null);
        }
        
        /// <summary>
        /// Queues the request with userInfo and szSCloudID in signature order and returns
        /// immediately.
        /// </summary>
        public void AddOtherSvcUserAsync(SCloudUserStruct userInfo, string szSCloudID, object userState) {
            if ((this.AddOtherSvcUserOperationCompleted == null)) {
                this.AddOtherSvcUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOtherSvcUserOperationCompleted);
            }
            this.InvokeAsync("AddOtherSvcUser", new object[] {
                        userInfo,
                        szSCloudID}, this.AddOtherSvcUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in AddOtherSvcUserCompletedEventArgs; when AddOtherSvcUserCompleted is null the completion
        /// is dropped.
        /// </summary>
        private void OnAddOtherSvcUserOperationCompleted(object arg) {
            if ((this.AddOtherSvcUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddOtherSvcUserCompleted(this, new AddOtherSvcUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends SerialNo and Password and receives a status string plus OldSerial as an out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/CheckIsRegPreVerSerial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckIsRegPreVerSerial([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string OldSerial) {
            // Only the two inputs go into the request; OldSerial has no slot because it is out
            // only.
            object[] results = this.Invoke("CheckIsRegPreVerSerial", new object[] {
                        SerialNo,
                        Password});
            // OldSerial comes from index 1, the first slot after the return value; it is null if
            // the server sends it as nil.
            OldSerial = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CheckIsRegPreVerSerialAsync(string SerialNo, string Password) {
            this.CheckIsRegPreVerSerialAsync(SerialNo, Password, null);
        }
        
        /// <summary>
        /// Queues the check and returns; OldSerial is available only through
        /// CheckIsRegPreVerSerialCompletedEventArgs.
        /// </summary>
        public void CheckIsRegPreVerSerialAsync(string SerialNo, string Password, object userState) {
            if ((this.CheckIsRegPreVerSerialOperationCompleted == null)) {
                this.CheckIsRegPreVerSerialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckIsRegPreVerSerialOperationCompleted);
            }
            this.InvokeAsync("CheckIsRegPreVerSerial", new object[] {
                        SerialNo,
                        Password}, this.CheckIsRegPreVerSerialOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when CheckIsRegPreVerSerialCompleted is null, so the result and any error are lost.
        /// </summary>
        private void OnCheckIsRegPreVerSerialOperationCompleted(object arg) {
            if ((this.CheckIsRegPreVerSerialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckIsRegPreVerSerialCompleted(this, new CheckIsRegPreVerSerialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three strings and receives a status string plus three out values: a
        /// SCloudUserStruct, a received id and TmpPass.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/Auth_General", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Auth_General([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, out SCloudUserStruct userinfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string szReceivedSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string TmpPass) {
            // The three out values are not sent; only szSerialKey, szPassword and szSCloudID form
            // the request.
            object[] results = this.Invoke("Auth_General", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID});
            // Reply layout for this call: index 0 return string, index 1 userinfo, index 2
            // szReceivedSCloudID, index 3 TmpPass, the order in which the out parameters are
            // declared.
            userinfo = ((SCloudUserStruct)(results[1]));
            szReceivedSCloudID = ((string)(results[2]));
            TmpPass = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void Auth_GeneralAsync(string szSerialKey, string szPassword, string szSCloudID) {
            this.Auth_GeneralAsync(szSerialKey, szPassword, szSCloudID, null);
        }
        
        /// <summary>
        /// The three out values of the blocking form are available only through
        /// Auth_GeneralCompletedEventArgs when called this way.
        /// </summary>
        public void Auth_GeneralAsync(string szSerialKey, string szPassword, string szSCloudID, object userState) {
            if ((this.Auth_GeneralOperationCompleted == null)) {
                this.Auth_GeneralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuth_GeneralOperationCompleted);
            }
            this.InvokeAsync("Auth_General", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID}, this.Auth_GeneralOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results for the handler; when Auth_GeneralCompleted is null nothing is raised.
        /// </summary>
        private void OnAuth_GeneralOperationCompleted(object arg) {
            if ((this.Auth_GeneralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Auth_GeneralCompleted(this, new Auth_GeneralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads one file: its bytes travel inside the request as base64Binary, so the whole file
        /// sits in memory and in one message. Each value-typed argument has an XmlIgnore Specified
        /// flag that is not itself written; when a flag is false the matching element is left out,
        /// so 0 with its flag false differs from 0 with its flag true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SendFileCabinet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SendFileCabinet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileName, System.DateTime dtNowTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dtNowTimeSpecified, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified, long lFileDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lFileDateSpecified, long lFileTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lFileTimeSpecified, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileInfo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] byFileData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileSize, int nHozonKikan, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nHozonKikanSpecified, int nIndex, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nIndexSpecified, int nMax, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nMaxSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szIconImage, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string FileSize, int nShiharaiYMD, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShiharaiYMDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ReservationListNo) {
            // The array holds all 31 arguments in signature order, each flag right after its
            // value; dropping or swapping one entry misaligns every later parameter.
            object[] results = this.Invoke("SendFileCabinet", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        szFileName,
                        dtNowTime,
                        dtNowTimeSpecified,
                        nCompanyID,
                        nCompanyIDSpecified,
                        lFileDate,
                        lFileDateSpecified,
                        lFileTime,
                        lFileTimeSpecified,
                        nFileType,
                        nFileTypeSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szFileInfo,
                        byFileData,
                        szFileSize,
                        nHozonKikan,
                        nHozonKikanSpecified,
                        nIndex,
                        nIndexSpecified,
                        nMax,
                        nMaxSpecified,
                        szIconImage,
                        FileSize,
                        nShiharaiYMD,
                        nShiharaiYMDSpecified,
                        ReservationListNo});
            // Only the return string comes back; the method has no ref or out values.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 31 arguments unchanged and adds a null userState.
        /// </summary>
        public void SendFileCabinetAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, string szFileName, System.DateTime dtNowTime, bool dtNowTimeSpecified, int nCompanyID, bool nCompanyIDSpecified, long lFileDate, bool lFileDateSpecified, long lFileTime, bool lFileTimeSpecified, int nFileType, bool nFileTypeSpecified, int nShainID, bool nShainIDSpecified, string szFileInfo, byte[] byFileData, string szFileSize, int nHozonKikan, bool nHozonKikanSpecified, int nIndex, bool nIndexSpecified, int nMax, bool nMaxSpecified, string szIconImage, string FileSize, int nShiharaiYMD , bool nShiharaiYMDSpecified, string ReservationListNo)
        {
            this.SendFileCabinetAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, szFileName, dtNowTime, dtNowTimeSpecified, nCompanyID, nCompanyIDSpecified, lFileDate, lFileDateSpecified, lFileTime, lFileTimeSpecified, nFileType, nFileTypeSpecified, nShainID, nShainIDSpecified, szFileInfo, byFileData, szFileSize, nHozonKikan, nHozonKikanSpecified, nIndex, nIndexSpecified, nMax, nMaxSpecified, szIconImage, FileSize, nShiharaiYMD, nShiharaiYMDSpecified, ReservationListNo, null);
        }
        
        /// <summary>
        /// Same argument list as the blocking SendFileCabinet with userState added; the byFileData
        /// array is handed to InvokeAsync, so changing it before the request is sent may change
        /// what is uploaded.
        /// </summary>
        public void SendFileCabinetAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, string szFileName, System.DateTime dtNowTime, bool dtNowTimeSpecified, int nCompanyID, bool nCompanyIDSpecified, long lFileDate, bool lFileDateSpecified, long lFileTime, bool lFileTimeSpecified, int nFileType, bool nFileTypeSpecified, int nShainID, bool nShainIDSpecified, string szFileInfo, byte[] byFileData, string szFileSize, int nHozonKikan, bool nHozonKikanSpecified, int nIndex, bool nIndexSpecified, int nMax, bool nMaxSpecified, string szIconImage, string FileSize, int nShiharaiYMD, bool nShiharaiYMDSpecified, string ReservationListNo, object userState)
        {
            // Created on first use and shared by every later SendFileCabinetAsync call on this
            // instance.
            if ((this.SendFileCabinetOperationCompleted == null))
            {
                this.SendFileCabinetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFileCabinetOperationCompleted);
            }
            // Argument order must match the blocking signature exactly, including each Specified
            // flag after its value.
            this.InvokeAsync("SendFileCabinet", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        szFileName,
                        dtNowTime,
                        dtNowTimeSpecified,
                        nCompanyID,
                        nCompanyIDSpecified,
                        lFileDate,
                        lFileDateSpecified,
                        lFileTime,
                        lFileTimeSpecified,
                        nFileType,
                        nFileTypeSpecified,
                        nShainID,
                        nShainIDSpecified,
                        szFileInfo,
                        byFileData,
                        szFileSize,
                        nHozonKikan,
                        nHozonKikanSpecified,
                        nIndex,
                        nIndexSpecified,
                        nMax,
                        nMaxSpecified,
                        szIconImage,
                        FileSize,
                        nShiharaiYMD,
                        nShiharaiYMDSpecified,
                        ReservationListNo}, this.SendFileCabinetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after upload success, failure or cancellation; the outcome is carried in
        /// SendFileCabinetCompletedEventArgs.
        /// </summary>
        private void OnSendFileCabinetOperationCompleted(object arg) {
            // With SendFileCabinetCompleted null the upload result, including any error, is discarded.
            if ((this.SendFileCabinetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendFileCabinetCompleted(this, new SendFileCabinetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the identifiers of a file previously sent to the cabinet; nFileType, nShainID and
        /// nCompanyID each come with a Specified flag that controls whether the element is written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/CancelSendFileCabinet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CancelSendFileCabinet([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szProductInfo, int nFileType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nFileTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szFileName, int nShainID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nShainIDSpecified, int nCompanyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCompanyIDSpecified) {
            // Values are matched by position, so the order here must follow the signature, with
            // each flag directly after its value.
            object[] results = this.Invoke("CancelSendFileCabinet", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        nFileType,
                        nFileTypeSpecified,
                        szFileName,
                        nShainID,
                        nShainIDSpecified,
                        nCompanyID,
                        nCompanyIDSpecified});
            // The reply string is the only result of the withdrawal.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CancelSendFileCabinetAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, string szFileName, int nShainID, bool nShainIDSpecified, int nCompanyID, bool nCompanyIDSpecified) {
            this.CancelSendFileCabinetAsync(szSerialKey, szPassword, szSCloudID, szProductInfo, nFileType, nFileTypeSpecified, szFileName, nShainID, nShainIDSpecified, nCompanyID, nCompanyIDSpecified, null);
        }
        
        /// <summary>
        /// Queues the withdrawal request and returns immediately; the reply arrives through the
        /// completion callback.
        /// </summary>
        public void CancelSendFileCabinetAsync(string szSerialKey, string szPassword, string szSCloudID, string szProductInfo, int nFileType, bool nFileTypeSpecified, string szFileName, int nShainID, bool nShainIDSpecified, int nCompanyID, bool nCompanyIDSpecified, object userState) {
            if ((this.CancelSendFileCabinetOperationCompleted == null)) {
                this.CancelSendFileCabinetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelSendFileCabinetOperationCompleted);
            }
            this.InvokeAsync("CancelSendFileCabinet", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szProductInfo,
                        nFileType,
                        nFileTypeSpecified,
                        szFileName,
                        nShainID,
                        nShainIDSpecified,
                        nCompanyID,
                        nCompanyIDSpecified}, this.CancelSendFileCabinetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when CancelSendFileCabinetCompleted is null, so a failed withdrawal goes unreported.
        /// </summary>
        private void OnCancelSendFileCabinetOperationCompleted(object arg) {
            if ((this.CancelSendFileCabinetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelSendFileCabinetCompleted(this, new CancelSendFileCabinetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole list of InputUserHaishinStruct entries in one request. A null list goes
        /// out as a nil element; list items are not nullable and their element namespace differs
        /// from the request namespace. MakeUserID is written only when MakeUserIDSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/AddInputUserHaishinAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddInputUserHaishinAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] InputUserHaishinStruct[] lstInputUserlist, bool MakeUserID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool MakeUserIDSpecified) {
            // The list is passed as one array argument, so its entries keep the order the caller
            // gave them.
            object[] results = this.Invoke("AddInputUserHaishinAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        lstInputUserlist,
                        MakeUserID,
                        MakeUserIDSpecified});
            // The reply string is the only result; no list comes back from this operation.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void AddInputUserHaishinAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, InputUserHaishinStruct[] lstInputUserlist, bool MakeUserID, bool MakeUserIDSpecified) {
            this.AddInputUserHaishinAllDataAsync(szSerialKey, szPassword, szSCloudID, lstInputUserlist, MakeUserID, MakeUserIDSpecified, null);
        }
        
        /// <summary>
        /// Queues the list upload; the array is handed over to InvokeAsync, so changing it before
        /// the request is sent may change what the server receives.
        /// </summary>
        public void AddInputUserHaishinAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, InputUserHaishinStruct[] lstInputUserlist, bool MakeUserID, bool MakeUserIDSpecified, object userState) {
            if ((this.AddInputUserHaishinAllDataOperationCompleted == null)) {
                this.AddInputUserHaishinAllDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddInputUserHaishinAllDataOperationCompleted);
            }
            this.InvokeAsync("AddInputUserHaishinAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        lstInputUserlist,
                        MakeUserID,
                        MakeUserIDSpecified}, this.AddInputUserHaishinAllDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in AddInputUserHaishinAllDataCompletedEventArgs; when AddInputUserHaishinAllDataCompleted is null the
        /// completion is dropped.
        /// </summary>
        private void OnAddInputUserHaishinAllDataOperationCompleted(object arg) {
            if ((this.AddInputUserHaishinAllDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddInputUserHaishinAllDataCompleted(this, new AddInputUserHaishinAllDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the full recipient list for one company, identified by szCompanyID, and returns
        /// the server's status string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/SynchronizedHaishinData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SynchronizedHaishinData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] InputUserHaishinStruct[] lstInputUserHaishinlist) {
            // The list occupies the fifth slot, after the four identifying strings, matching the
            // signature order.
            object[] results = this.Invoke("SynchronizedHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        lstInputUserHaishinlist});
            // Only the return string comes back; the list is not echoed.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void SynchronizedHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, InputUserHaishinStruct[] lstInputUserHaishinlist) {
            this.SynchronizedHaishinDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, lstInputUserHaishinlist, null);
        }
        
        /// <summary>
        /// Queues the sync request with the same five arguments and returns at once.
        /// </summary>
        public void SynchronizedHaishinDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, InputUserHaishinStruct[] lstInputUserHaishinlist, object userState) {
            if ((this.SynchronizedHaishinDataOperationCompleted == null)) {
                this.SynchronizedHaishinDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizedHaishinDataOperationCompleted);
            }
            this.InvokeAsync("SynchronizedHaishinData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID,
                        lstInputUserHaishinlist}, this.SynchronizedHaishinDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for success, failure and cancellation; nothing is raised when SynchronizedHaishinDataCompleted is null.
        /// </summary>
        private void OnSynchronizedHaishinDataOperationCompleted(object arg) {
            if ((this.SynchronizedHaishinDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SynchronizedHaishinDataCompleted(this, new SynchronizedHaishinDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the recipient list for one company: four strings go out, and the list returns
        /// through the out array alongside the status string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/GetInputUserHaishinList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInputUserHaishinList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM", IsNullable=false)] out InputUserHaishinStruct[] lstInputUser) {
            // The out list has no slot in the request; only the four identifying strings are sent.
            object[] results = this.Invoke("GetInputUserHaishinList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Index 1 holds the deserialized list; it is null when the server sends the list as
            // nil, so callers should check before iterating.
            lstInputUser = ((InputUserHaishinStruct[])(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void GetInputUserHaishinListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID)
        {
            this.GetInputUserHaishinListAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
        
        /// <summary>
        /// The list of the blocking form arrives only through
        /// GetInputUserHaishinListCompletedEventArgs when called this way.
        /// </summary>
        public void GetInputUserHaishinListAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID, object userState) {
            if ((this.GetInputUserHaishinListOperationCompleted == null)) {
                this.GetInputUserHaishinListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInputUserHaishinListOperationCompleted);
            }
            this.InvokeAsync("GetInputUserHaishinList", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID}, this.GetInputUserHaishinListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data for the handler; the list is not read here.
        /// </summary>
        private void OnGetInputUserHaishinListOperationCompleted(object arg) {
            // With GetInputUserHaishinListCompleted null the fetched list and any error are discarded.
            if ((this.GetInputUserHaishinListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInputUserHaishinListCompleted(this, new GetInputUserHaishinListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same four identifying strings as GetInputUserHaishinList and returns only a
        /// status string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ICSAMS/DeleteInputUserHaishinAllData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeleteInputUserHaishinAllData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szPassword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szSCloudID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string szCompanyID) {
            // Order must stay serial key, password, cloud id, company id, as values are matched by
            // position.
            object[] results = this.Invoke("DeleteInputUserHaishinAllData", new object[] {
                        szSerialKey,
                        szPassword,
                        szSCloudID,
                        szCompanyID});
            // Index 0 holds the reply string, null if the server sends it as nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState, following the same pattern as the
        /// other Async short forms.
        /// </summary>
        public void DeleteInputUserHaishinAllDataAsync(string szSerialKey, string szPassword, string szSCloudID, string szCompanyID) {
            this.DeleteInputUserHaishinAllDataAsync(szSerialKey, szPassword, szSCloudID, szCompanyID, null);
        }
    }
}
