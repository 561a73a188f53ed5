namespace Evnevo.CSAMED.WebReference {
    using System.Xml.Serialization;
    
    #pragma warning disable 1591
    
    /// <remarks/>
    public partial class CSAMS_old : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSerialNoCompletedEventHandler GetSerialNoCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }
        
        /// <remarks/>
        public event GetMaxStorageVolCompletedEventHandler GetMaxStorageVolCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }
        
        /// <remarks/>
        public event GetUseStorageVolCompletedEventHandler GetUseStorageVolCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }
        
        /// <remarks/>
        public event CheckStorageVolCompletedEventHandler CheckStorageVolCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        
        /// <remarks/>
        public event CreateSerialListCompletedEventHandler CreateSerialListCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        
        /// <remarks/>
        public event CancelSendFileCompletedEventHandler CancelSendFileCompleted {
            add { al += value; }
            remove { al -= value; }
        }
        
        /// <remarks/>
        public event ChangeSADBPassCompletedEventHandler ChangeSADBPassCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        
        /// <remarks/>
        public event GetSerialListCompletedEventHandler GetSerialListCompleted {
            add { an += value; }
            remove { an -= value; }
        }
        
        /// <remarks/>
        public event GetSCloudSerialCompletedEventHandler GetSCloudSerialCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }
        
        /// <remarks/>
        public event GetServiceSerialCompletedEventHandler GetServiceSerialCompleted {
            add { ap += value; }
            remove { ap -= value; }
        }
        
        /// <remarks/>
        public event IsOnlineUserCompletedEventHandler IsOnlineUserCompleted {
            add { aq += value; }
            remove { aq -= value; }
        }
        
        /// <remarks/>
        public event GetCompanyDataListCompletedEventHandler GetCompanyDataListCompleted {
            add { ar += value; }
            remove { ar -= value; }
        }
        
        /// <remarks/>
        public event AddCompanyDataCompletedEventHandler AddCompanyDataCompleted {
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event DeleteCompanyDataCompletedEventHandler DeleteCompanyDataCompleted {
            add { au += value; }
            remove { au -= value; }
        }
        
        /// <remarks/>
        public event UpdateCompanyDataCompletedEventHandler UpdateCompanyDataCompleted {
            add { av += value; }
            remove { av -= value; }
        }
        
        /// <remarks/>
        public event AddBumonAllDataCompletedEventHandler AddBumonAllDataCompleted {
            add { aw += value; }
            remove { aw -= value; }
        }
        
        /// <remarks/>
        public event DeleteBumonAllDataCompletedEventHandler DeleteBumonAllDataCompleted {
            add { ax += value; }
            remove { ax -= value; }
        }
        
        /// <remarks/>
        public event SynchronizedBumonDataCompletedEventHandler SynchronizedBumonDataCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }
        
        /// <remarks/>
        public event AddInputUserAllDataCompletedEventHandler AddInputUserAllDataCompleted {
            add { az += value; }
            remove { az -= value; }
        }
        
        /// <remarks/>
        public event DeleteInputUserAllDataCompletedEventHandler DeleteInputUserAllDataCompleted {
            add { ba += value; }
            remove { ba -= value; }
        }
        
        /// <remarks/>
        public event SynchronizedInputUserDataCompletedEventHandler SynchronizedInputUserDataCompleted {
            add { bb += value; }
            remove { bb -= value; }
        }
        
        /// <remarks/>
        public event AddKintaiAllDataCompletedEventHandler AddKintaiAllDataCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }
        
        /// <remarks/>
        public event DeleteKintaiAllDataCompletedEventHandler DeleteKintaiAllDataCompleted {
            add { bd += value; }
            remove { bd -= value; }
        }
        
        /// <remarks/>
        public event SynchronizedKintaiDataCompletedEventHandler SynchronizedKintaiDataCompleted {
            add { be += value; }
            remove { be -= value; }
        }
        
        /// <remarks/>
        public event GetCompanyDataCompletedEventHandler GetCompanyDataCompleted {
            add { bf += value; }
            remove { bf -= value; }
        }
        
        /// <remarks/>
        public event GetInputUserDataListCompletedEventHandler GetInputUserDataListCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        /// <remarks/>
        public event GetKintaiDataCntCompletedEventHandler GetKintaiDataCntCompleted {
            add { bh += value; }
            remove { bh -= value; }
        }
        
        /// <remarks/>
        public event GetKintaiDataListCompletedEventHandler GetKintaiDataListCompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
    }
}

#pragma warning restore 1591
