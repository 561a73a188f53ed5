namespace Evnevo.CSAMED.WebReference {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CSAMS", Namespace="http://tempuri.org/")]
    public partial class CSAMS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AuthenticateOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUseOnlineStorateSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileOneDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileURLDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFileExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSCloudUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback Auth_SCloudOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistSClouduserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSCloudUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeSCloudPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSerialNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxStorageVolOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUseStorageVolOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckStorageVolOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSerialListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelSendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeSADBPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSerialListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSCloudSerialOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceSerialOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsOnlineUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCompanyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCompanyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCompanyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBumonAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBumonAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchronizedBumonDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddInputUserAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInputUserAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchronizedInputUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddKintaiAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteKintaiAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchronizedKintaiDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInputUserDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKintaiDataCntOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKintaiDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDakokuDataCntOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDakokuDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDakokuAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNewSerialDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOtherSvcUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckIsRegPreVerSerialOperationCompleted;
        
        private System.Threading.SendOrPostCallback Auth_GeneralOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFileCabinetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelSendFileCabinetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddInputUserHaishinAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchronizedHaishinDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInputUserHaishinListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInputUserHaishinAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCabinetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCabinetEmployeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyHaishinDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileCabinetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyHaishinDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCompanyHaishinDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCompanyHaishinDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCompanyHaishinDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendVerifyMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendReDeliveryMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateHaishinSumiYNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInputUserHaishinDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendResetPassMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHaishinExclusionStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCabinetInfoDatetimeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForcedInterruptionHaishinExclusionStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllReservationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReservationMailByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShainInfoForReservationMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReservationMailResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendReservationMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteReservationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteReservationMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteReservationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddReservationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddReservationMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReservationListResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckReservationMailShainExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReservationListResultOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CSAMS() {
            this.Url = "https://service-host.example/CSAMS.svc";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AuthenticateCompletedEventHandler AuthenticateCompleted;
        
        /// <remarks/>
        public event IsExistUserCompletedEventHandler IsExistUserCompleted;
        
        /// <remarks/>
        public event AddUserCompletedEventHandler AddUserCompleted;
        
        /// <remarks/>
        public event SendFileCompletedEventHandler SendFileCompleted;
        
        /// <remarks/>
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        
        /// <remarks/>
        public event GetUseOnlineStorateSizeCompletedEventHandler GetUseOnlineStorateSizeCompleted;
        
        /// <remarks/>
        public event GetFileListCompletedEventHandler GetFileListCompleted;
        
        /// <remarks/>
        public event GetFileCompletedEventHandler GetFileCompleted;
        
        /// <remarks/>
        public event GetFileOneDataListCompletedEventHandler GetFileOneDataListCompleted;
        
        /// <remarks/>
        public event GetFileURLDataCompletedEventHandler GetFileURLDataCompleted;
        
        /// <remarks/>
        public event CheckFileExistCompletedEventHandler CheckFileExistCompleted;
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        /// <remarks/>
        public event CheckSCloudUserCompletedEventHandler CheckSCloudUserCompleted;
        
        /// <remarks/>
        public event Auth_SCloudCompletedEventHandler Auth_SCloudCompleted;
        
        /// <remarks/>
        public event IsExistSClouduserCompletedEventHandler IsExistSClouduserCompleted;
        
        /// <remarks/>
        public event AddSCloudUserCompletedEventHandler AddSCloudUserCompleted;
        
        /// <remarks/>
        public event ChangeSCloudPassCompletedEventHandler ChangeSCloudPassCompleted;
    }
}
