/*
 * Declares the completion events of the CSAMS_old SOAP client class for operations from
 * GetSerialNo through GetKintaiDataList. Each event uses explicit add and remove accessors that
 * write to a backing delegate named like the event with a lower-case first letter. This puts the
 * subscriber list in a member of the partial class that its other parts can read directly. Every
 * accessor pair has the same shape, and each event has its own delegate type and its own backing
 * member, so handlers attached to one event are never stored with another's.
 */
namespace Evnevo.CSAMED.WebReference {
    using System.Xml.Serialization;
    
    #pragma warning disable 1591
    
    /// <remarks/>
    public partial class CSAMS_old : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSerialNoCompletedEventHandler GetSerialNoCompleted {
            // Delegate combination does not check for duplicates, so adding the same handler twice
            // stores it twice in the invocation list and it is called twice each time the delegate
            // is invoked.
            add { getSerialNoCompleted += value; }
            // Removal takes out a single occurrence, searching from the end of the list. Removing
            // a handler that was never added leaves the delegate as it was and throws nothing.
            remove { getSerialNoCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetMaxStorageVolCompletedEventHandler GetMaxStorageVolCompleted {
            add { getMaxStorageVolCompleted += value; }
            remove { getMaxStorageVolCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetUseStorageVolCompletedEventHandler GetUseStorageVolCompleted {
            add { getUseStorageVolCompleted += value; }
            remove { getUseStorageVolCompleted -= value; }
        }
        
        /// <remarks/>
        public event CheckStorageVolCompletedEventHandler CheckStorageVolCompleted {
            add { checkStorageVolCompleted += value; }
            remove { checkStorageVolCompleted -= value; }
        }
        
        /// <remarks/>
        public event CreateSerialListCompletedEventHandler CreateSerialListCompleted {
            add { createSerialListCompleted += value; }
            // Worked case: adding handlers A, B, then A again gives the list A, B, A. One removal
            // of A drops the final A and leaves A, B, and a second removal of A leaves only B.
            remove { createSerialListCompleted -= value; }
        }
        
        /// <remarks/>
        public event CancelSendFileCompletedEventHandler CancelSendFileCompleted {
            add { cancelSendFileCompleted += value; }
            remove { cancelSendFileCompleted -= value; }
        }
        
        /// <remarks/>
        public event ChangeSADBPassCompletedEventHandler ChangeSADBPassCompleted {
            add { changeSADBPassCompleted += value; }
            remove { changeSADBPassCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetSerialListCompletedEventHandler GetSerialListCompleted {
            add { getSerialListCompleted += value; }
            // Adding null through this accessor leaves the backing delegate unchanged, since
            // combining a delegate with null returns the other operand.
            remove { getSerialListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetSCloudSerialCompletedEventHandler GetSCloudSerialCompleted {
            add { getSCloudSerialCompleted += value; }
            remove { getSCloudSerialCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetServiceSerialCompletedEventHandler GetServiceSerialCompleted {
            add { getServiceSerialCompleted += value; }
            remove { getServiceSerialCompleted -= value; }
        }
        
        /// <remarks/>
        public event IsOnlineUserCompletedEventHandler IsOnlineUserCompleted {
            add { isOnlineUserCompleted += value; }
            remove { isOnlineUserCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetCompanyDataListCompletedEventHandler GetCompanyDataListCompleted {
            add { getCompanyDataListCompleted += value; }
            remove { getCompanyDataListCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddCompanyDataCompletedEventHandler AddCompanyDataCompleted {
            add { addCompanyDataCompleted += value; }
            remove { addCompanyDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteCompanyDataCompletedEventHandler DeleteCompanyDataCompleted {
            add { deleteCompanyDataCompleted += value; }
            // A lambda subscribed here can be removed only by passing the same delegate instance.
            // A second lambda with an identical body is a different delegate and finds no match,
            // so the first stays attached.
            remove { deleteCompanyDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateCompanyDataCompletedEventHandler UpdateCompanyDataCompleted {
            add { updateCompanyDataCompleted += value; }
            remove { updateCompanyDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddBumonAllDataCompletedEventHandler AddBumonAllDataCompleted {
            add { addBumonAllDataCompleted += value; }
            remove { addBumonAllDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteBumonAllDataCompletedEventHandler DeleteBumonAllDataCompleted {
            add { deleteBumonAllDataCompleted += value; }
            remove { deleteBumonAllDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event SynchronizedBumonDataCompletedEventHandler SynchronizedBumonDataCompleted {
            add { synchronizedBumonDataCompleted += value; }
            remove { synchronizedBumonDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddInputUserAllDataCompletedEventHandler AddInputUserAllDataCompleted {
            add { addInputUserAllDataCompleted += value; }
            // Delegates are immutable, so each add or remove stores a new delegate object in the
            // backing member. Any copy of the old delegate taken earlier keeps exactly the
            // handlers it held at that moment.
            remove { addInputUserAllDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteInputUserAllDataCompletedEventHandler DeleteInputUserAllDataCompleted {
            add { deleteInputUserAllDataCompleted += value; }
            remove { deleteInputUserAllDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event SynchronizedInputUserDataCompletedEventHandler SynchronizedInputUserDataCompleted {
            add { synchronizedInputUserDataCompleted += value; }
            remove { synchronizedInputUserDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddKintaiAllDataCompletedEventHandler AddKintaiAllDataCompleted {
            add { addKintaiAllDataCompleted += value; }
            remove { addKintaiAllDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteKintaiAllDataCompletedEventHandler DeleteKintaiAllDataCompleted {
            add { deleteKintaiAllDataCompleted += value; }
            remove { deleteKintaiAllDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event SynchronizedKintaiDataCompletedEventHandler SynchronizedKintaiDataCompleted {
            add { synchronizedKintaiDataCompleted += value; }
            // Invocation order follows subscription order, so when this delegate is invoked its
            // handlers run in the order they were added. Removing one and adding it back moves it
            // to the end.
            remove { synchronizedKintaiDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetCompanyDataCompletedEventHandler GetCompanyDataCompleted {
            add { getCompanyDataCompleted += value; }
            remove { getCompanyDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetInputUserDataListCompletedEventHandler GetInputUserDataListCompleted {
            add { getInputUserDataListCompleted += value; }
            remove { getInputUserDataListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetKintaiDataCntCompletedEventHandler GetKintaiDataCntCompleted {
            add { getKintaiDataCntCompleted += value; }
            remove { getKintaiDataCntCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetKintaiDataListCompletedEventHandler GetKintaiDataListCompleted {
            add { getKintaiDataListCompleted += value; }
            // Removing the last remaining handler sets the backing delegate back to null, the same
            // state as before any subscription. That is also the state in which a null check on
            // the member reports no subscribers.
            remove { getKintaiDataListCompleted -= value; }
        }
    }
}

#pragma warning restore 1591
