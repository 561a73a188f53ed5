#pragma warning disable 1591

namespace Evnevo.CSAMED.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class CSAMS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSerialNoCompletedEventHandler GetSerialNoCompleted {
            // Delegate.Combine returns the other argument when one side is null. So the first
            // handler added is stored as-is in getSerialNoCompleted, and each later handler is appended to the end
            // of the invocation list, which means handlers run in the order they were added.
            add {
                // The cast is needed because Delegate.Combine returns System.Delegate. The result
                // is a new delegate, so a copy of getSerialNoCompleted taken before this line still holds only the
                // earlier handlers.
                this.getSerialNoCompleted = ((GetSerialNoCompletedEventHandler)(System.Delegate.Combine(this.getSerialNoCompleted, value)));
            }
            // Delegate.Remove takes out the last occurrence of the given handler's invocation
            // list. If that handler was never added, the list comes back unchanged, so detaching
            // an unknown handler does nothing and throws nothing.
            remove {
                // When the last handler is removed, Delegate.Remove returns null. getSerialNoCompleted then goes
                // back to null, the same state it had before anything subscribed.
                this.getSerialNoCompleted = ((GetSerialNoCompletedEventHandler)(System.Delegate.Remove(this.getSerialNoCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetMaxStorageVolCompletedEventHandler GetMaxStorageVolCompleted {
            // Adding the same handler twice puts it in getMaxStorageVolCompleted twice, so it runs twice per completion.
            // For example, add h, add h, remove h leaves a single h that still runs once.
            add {
                // Passing null as value leaves getMaxStorageVolCompleted as it was, because Combine with one null
                // argument returns the other one.
                this.getMaxStorageVolCompleted = ((GetMaxStorageVolCompletedEventHandler)(System.Delegate.Combine(this.getMaxStorageVolCompleted, value)));
            }
            // Removing null also leaves getMaxStorageVolCompleted unchanged, because Delegate.Remove returns the source
            // list when the value to remove is null.
            remove {
                this.getMaxStorageVolCompleted = ((GetMaxStorageVolCompletedEventHandler)(System.Delegate.Remove(this.getMaxStorageVolCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetUseStorageVolCompletedEventHandler GetUseStorageVolCompleted {
            // getUseStorageVolCompleted serves only GetUseStorageVolCompleted, so its handlers are kept apart from the
            // GetMaxStorageVolCompleted list in getMaxStorageVolCompleted, even though both concern storage volume.
            add {
                this.getUseStorageVolCompleted = ((GetUseStorageVolCompletedEventHandler)(System.Delegate.Combine(this.getUseStorageVolCompleted, value)));
            }
            remove {
                this.getUseStorageVolCompleted = ((GetUseStorageVolCompletedEventHandler)(System.Delegate.Remove(this.getUseStorageVolCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event CheckStorageVolCompletedEventHandler CheckStorageVolCompleted {
            // Same add pattern as above: checkStorageVolCompleted starts out null, and the first handler added becomes
            // the whole list.
            add {
                this.checkStorageVolCompleted = ((CheckStorageVolCompletedEventHandler)(System.Delegate.Combine(this.checkStorageVolCompleted, value)));
            }
            remove {
                this.checkStorageVolCompleted = ((CheckStorageVolCompletedEventHandler)(System.Delegate.Remove(this.checkStorageVolCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event CreateSerialListCompletedEventHandler CreateSerialListCompleted {
            // createSerialListCompleted holds the CreateSerialListCompleted handlers, kept apart from the
            // GetSerialListCompleted list in getSerialListCompleted.
            add {
                this.createSerialListCompleted = ((CreateSerialListCompletedEventHandler)(System.Delegate.Combine(this.createSerialListCompleted, value)));
            }
            remove {
                this.createSerialListCompleted = ((CreateSerialListCompletedEventHandler)(System.Delegate.Remove(this.createSerialListCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event CancelSendFileCompletedEventHandler CancelSendFileCompleted {
            add {
                this.cancelSendFileCompleted = ((CancelSendFileCompletedEventHandler)(System.Delegate.Combine(this.cancelSendFileCompleted, value)));
            }
            // After removal, cancelSendFileCompleted keeps the remaining handlers in their original order.
            remove {
                this.cancelSendFileCompleted = ((CancelSendFileCompletedEventHandler)(System.Delegate.Remove(this.cancelSendFileCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event ChangeSADBPassCompletedEventHandler ChangeSADBPassCompleted {
            // The accessor stores only the handler; it never invokes it. A handler added here runs
            // only when changeSADBPassCompleted is later invoked.
            add {
                this.changeSADBPassCompleted = ((ChangeSADBPassCompletedEventHandler)(System.Delegate.Combine(this.changeSADBPassCompleted, value)));
            }
            remove {
                this.changeSADBPassCompleted = ((ChangeSADBPassCompletedEventHandler)(System.Delegate.Remove(this.changeSADBPassCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetSerialListCompletedEventHandler GetSerialListCompleted {
            // getSerialListCompleted holds a list distinct from createSerialListCompleted, so a handler for the list lookup does not hear
            // creation completions.
            add {
                this.getSerialListCompleted = ((GetSerialListCompletedEventHandler)(System.Delegate.Combine(this.getSerialListCompleted, value)));
            }
            remove {
                this.getSerialListCompleted = ((GetSerialListCompletedEventHandler)(System.Delegate.Remove(this.getSerialListCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetSCloudSerialCompletedEventHandler GetSCloudSerialCompleted {
            // Like every event here, a handler added to getSCloudSerialCompleted is stored as a delegate reference, so
            // the handler's target object stays reachable through this proxy until it is removed.
            add {
                this.getSCloudSerialCompleted = ((GetSCloudSerialCompletedEventHandler)(System.Delegate.Combine(this.getSCloudSerialCompleted, value)));
            }
            remove {
                this.getSCloudSerialCompleted = ((GetSCloudSerialCompletedEventHandler)(System.Delegate.Remove(this.getSCloudSerialCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetServiceSerialCompletedEventHandler GetServiceSerialCompleted {
            add {
                this.getServiceSerialCompleted = ((GetServiceSerialCompletedEventHandler)(System.Delegate.Combine(this.getServiceSerialCompleted, value)));
            }
            remove {
                this.getServiceSerialCompleted = ((GetServiceSerialCompletedEventHandler)(System.Delegate.Remove(this.getServiceSerialCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event IsOnlineUserCompletedEventHandler IsOnlineUserCompleted {
            // isOnlineUserCompleted holds the IsOnlineUserCompleted handlers; the same add and remove rules apply.
            add {
                this.isOnlineUserCompleted = ((IsOnlineUserCompletedEventHandler)(System.Delegate.Combine(this.isOnlineUserCompleted, value)));
            }
            remove {
                this.isOnlineUserCompleted = ((IsOnlineUserCompletedEventHandler)(System.Delegate.Remove(this.isOnlineUserCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetCompanyDataListCompletedEventHandler GetCompanyDataListCompleted {
            // getCompanyDataListCompleted holds the handlers for the company list lookup, while getCompanyDataCompleted holds the ones for the
            // single-company lookup; the two never share a list.
            add {
                this.getCompanyDataListCompleted = ((GetCompanyDataListCompletedEventHandler)(System.Delegate.Combine(this.getCompanyDataListCompleted, value)));
            }
            remove {
                this.getCompanyDataListCompleted = ((GetCompanyDataListCompletedEventHandler)(System.Delegate.Remove(this.getCompanyDataListCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event AddCompanyDataCompletedEventHandler AddCompanyDataCompleted {
            // The add, delete and update company events use three separate fields, addCompanyDataCompleted, deleteCompanyDataCompleted and updateCompanyDataCompleted.
            // One handler must be added to each event separately to hear all three kinds of
            // completion.
            add {
                this.addCompanyDataCompleted = ((AddCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.addCompanyDataCompleted, value)));
            }
            remove {
                this.addCompanyDataCompleted = ((AddCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.addCompanyDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteCompanyDataCompletedEventHandler DeleteCompanyDataCompleted {
            add {
                this.deleteCompanyDataCompleted = ((DeleteCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.deleteCompanyDataCompleted, value)));
            }
            remove {
                this.deleteCompanyDataCompleted = ((DeleteCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.deleteCompanyDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event UpdateCompanyDataCompletedEventHandler UpdateCompanyDataCompleted {
            add {
                this.updateCompanyDataCompleted = ((UpdateCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.updateCompanyDataCompleted, value)));
            }
            remove {
                this.updateCompanyDataCompleted = ((UpdateCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.updateCompanyDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event AddBumonAllDataCompletedEventHandler AddBumonAllDataCompleted {
            // The add, delete and synchronize events for Bumon data use addBumonAllDataCompleted, deleteBumonAllDataCompleted and synchronizedBumonDataCompleted
            // respectively, following the same per-event field rule.
            add {
                this.addBumonAllDataCompleted = ((AddBumonAllDataCompletedEventHandler)(System.Delegate.Combine(this.addBumonAllDataCompleted, value)));
            }
            remove {
                this.addBumonAllDataCompleted = ((AddBumonAllDataCompletedEventHandler)(System.Delegate.Remove(this.addBumonAllDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteBumonAllDataCompletedEventHandler DeleteBumonAllDataCompleted {
            add {
                this.deleteBumonAllDataCompleted = ((DeleteBumonAllDataCompletedEventHandler)(System.Delegate.Combine(this.deleteBumonAllDataCompleted, value)));
            }
            remove {
                this.deleteBumonAllDataCompleted = ((DeleteBumonAllDataCompletedEventHandler)(System.Delegate.Remove(this.deleteBumonAllDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event SynchronizedBumonDataCompletedEventHandler SynchronizedBumonDataCompleted {
            add {
                this.synchronizedBumonDataCompleted = ((SynchronizedBumonDataCompletedEventHandler)(System.Delegate.Combine(this.synchronizedBumonDataCompleted, value)));
            }
            remove {
                this.synchronizedBumonDataCompleted = ((SynchronizedBumonDataCompletedEventHandler)(System.Delegate.Remove(this.synchronizedBumonDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event AddInputUserAllDataCompletedEventHandler AddInputUserAllDataCompleted {
            // The input-user events use addInputUserAllDataCompleted, deleteInputUserAllDataCompleted and synchronizedInputUserDataCompleted. Detaching from one of them does not detach
            // the same handler from the other two.
            add {
                this.addInputUserAllDataCompleted = ((AddInputUserAllDataCompletedEventHandler)(System.Delegate.Combine(this.addInputUserAllDataCompleted, value)));
            }
            remove {
                this.addInputUserAllDataCompleted = ((AddInputUserAllDataCompletedEventHandler)(System.Delegate.Remove(this.addInputUserAllDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteInputUserAllDataCompletedEventHandler DeleteInputUserAllDataCompleted {
            add {
                this.deleteInputUserAllDataCompleted = ((DeleteInputUserAllDataCompletedEventHandler)(System.Delegate.Combine(this.deleteInputUserAllDataCompleted, value)));
            }
            remove {
                this.deleteInputUserAllDataCompleted = ((DeleteInputUserAllDataCompletedEventHandler)(System.Delegate.Remove(this.deleteInputUserAllDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event SynchronizedInputUserDataCompletedEventHandler SynchronizedInputUserDataCompleted {
            add {
                this.synchronizedInputUserDataCompleted = ((SynchronizedInputUserDataCompletedEventHandler)(System.Delegate.Combine(this.synchronizedInputUserDataCompleted, value)));
            }
            remove {
                this.synchronizedInputUserDataCompleted = ((SynchronizedInputUserDataCompletedEventHandler)(System.Delegate.Remove(this.synchronizedInputUserDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event AddKintaiAllDataCompletedEventHandler AddKintaiAllDataCompleted {
            // The Kintai events use addKintaiAllDataCompleted, deleteKintaiAllDataCompleted and synchronizedKintaiDataCompleted, each rebuilt independently by its own accessor
            // pair.
            add {
                this.addKintaiAllDataCompleted = ((AddKintaiAllDataCompletedEventHandler)(System.Delegate.Combine(this.addKintaiAllDataCompleted, value)));
            }
            remove {
                this.addKintaiAllDataCompleted = ((AddKintaiAllDataCompletedEventHandler)(System.Delegate.Remove(this.addKintaiAllDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteKintaiAllDataCompletedEventHandler DeleteKintaiAllDataCompleted {
            add {
                this.deleteKintaiAllDataCompleted = ((DeleteKintaiAllDataCompletedEventHandler)(System.Delegate.Combine(this.deleteKintaiAllDataCompleted, value)));
            }
            remove {
                this.deleteKintaiAllDataCompleted = ((DeleteKintaiAllDataCompletedEventHandler)(System.Delegate.Remove(this.deleteKintaiAllDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event SynchronizedKintaiDataCompletedEventHandler SynchronizedKintaiDataCompleted {
            add {
                this.synchronizedKintaiDataCompleted = ((SynchronizedKintaiDataCompletedEventHandler)(System.Delegate.Combine(this.synchronizedKintaiDataCompleted, value)));
            }
            remove {
                this.synchronizedKintaiDataCompleted = ((SynchronizedKintaiDataCompletedEventHandler)(System.Delegate.Remove(this.synchronizedKintaiDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetCompanyDataCompletedEventHandler GetCompanyDataCompleted {
            // getCompanyDataCompleted follows the same rule as getCompanyDataListCompleted: a null handler leaves it unchanged, and a repeated
            // handler is stored once per add.
            add {
                this.getCompanyDataCompleted = ((GetCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.getCompanyDataCompleted, value)));
            }
            remove {
                this.getCompanyDataCompleted = ((GetCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.getCompanyDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetInputUserDataListCompletedEventHandler GetInputUserDataListCompleted {
            add {
                this.getInputUserDataListCompleted = ((GetInputUserDataListCompletedEventHandler)(System.Delegate.Combine(this.getInputUserDataListCompleted, value)));
            }
            remove {
                this.getInputUserDataListCompleted = ((GetInputUserDataListCompletedEventHandler)(System.Delegate.Remove(this.getInputUserDataListCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetKintaiDataCntCompletedEventHandler GetKintaiDataCntCompleted {
            // getKintaiDataCntCompleted holds the count-lookup handlers, kept apart from the list-lookup handlers in getKintaiDataListCompleted,
            // so the two are subscribed to separately.
            add {
                this.getKintaiDataCntCompleted = ((GetKintaiDataCntCompletedEventHandler)(System.Delegate.Combine(this.getKintaiDataCntCompleted, value)));
            }
            remove {
                this.getKintaiDataCntCompleted = ((GetKintaiDataCntCompletedEventHandler)(System.Delegate.Remove(this.getKintaiDataCntCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetKintaiDataListCompletedEventHandler GetKintaiDataListCompleted {
            // getKintaiDataListCompleted is the last backing field in this sequence. Its add and remove accessors follow
            // the same Combine and Remove rules as getSerialNoCompleted above.
            add {
                this.getKintaiDataListCompleted = ((GetKintaiDataListCompletedEventHandler)(System.Delegate.Combine(this.getKintaiDataListCompleted, value)));
            }
            remove {
                // Removing a handler that appears more than once in getKintaiDataListCompleted takes out only its last
                // occurrence, so earlier copies keep running.
                this.getKintaiDataListCompleted = ((GetKintaiDataListCompletedEventHandler)(System.Delegate.Remove(this.getKintaiDataListCompleted, value)));
            }
        }
    }
}
