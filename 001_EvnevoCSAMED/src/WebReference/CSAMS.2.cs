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
            // handler added is stored as-is in dt, and each later handler is appended to the end
            // of the invocation list, which means handlers run in the order they were added.
            add {
                // The cast is needed because Delegate.Combine returns System.Delegate. The result
                // is a new delegate, so a copy of dt taken before this line still holds only the
                // earlier handlers.
                this.dt = ((GetSerialNoCompletedEventHandler)(System.Delegate.Combine(this.dt, value)));
            }
            // Delegate.Remove takes out the last occurrence of the given handler's invocation
            // list. If that handler was never added, the list comes back unchanged, so detaching
            // an unknown handler does nothing and throws nothing.
            remove {
                // When the last handler is removed, Delegate.Remove returns null. dt then goes
                // back to null, the same state it had before anything subscribed.
                this.dt = ((GetSerialNoCompletedEventHandler)(System.Delegate.Remove(this.dt, value)));
            }
        }
        
        /// <remarks/>
        public event GetMaxStorageVolCompletedEventHandler GetMaxStorageVolCompleted {
            // Adding the same handler twice puts it in du twice, so it runs twice per completion.
            // For example, add h, add h, remove h leaves a single h that still runs once.
            add {
                // Passing null as value leaves du as it was, because Combine with one null
                // argument returns the other one.
                this.du = ((GetMaxStorageVolCompletedEventHandler)(System.Delegate.Combine(this.du, value)));
            }
            // Removing null also leaves du unchanged, because Delegate.Remove returns the source
            // list when the value to remove is null.
            remove {
                this.du = ((GetMaxStorageVolCompletedEventHandler)(System.Delegate.Remove(this.du, value)));
            }
        }
        
        /// <remarks/>
        public event GetUseStorageVolCompletedEventHandler GetUseStorageVolCompleted {
            // dv serves only GetUseStorageVolCompleted, so its handlers are kept apart from the
            // GetMaxStorageVolCompleted list in du, even though both concern storage volume.
            add {
                this.dv = ((GetUseStorageVolCompletedEventHandler)(System.Delegate.Combine(this.dv, value)));
            }
            remove {
                this.dv = ((GetUseStorageVolCompletedEventHandler)(System.Delegate.Remove(this.dv, value)));
            }
        }
        
        /// <remarks/>
        public event CheckStorageVolCompletedEventHandler CheckStorageVolCompleted {
            // Same add pattern as above: dw starts out null, and the first handler added becomes
            // the whole list.
            add {
                this.dw = ((CheckStorageVolCompletedEventHandler)(System.Delegate.Combine(this.dw, value)));
            }
            remove {
                this.dw = ((CheckStorageVolCompletedEventHandler)(System.Delegate.Remove(this.dw, value)));
            }
        }
        
        /// <remarks/>
        public event CreateSerialListCompletedEventHandler CreateSerialListCompleted {
            // dx holds the CreateSerialListCompleted handlers, kept apart from the
            // GetSerialListCompleted list in ea.
            add {
                this.dx = ((CreateSerialListCompletedEventHandler)(System.Delegate.Combine(this.dx, value)));
            }
            remove {
                this.dx = ((CreateSerialListCompletedEventHandler)(System.Delegate.Remove(this.dx, value)));
            }
        }
        
        /// <remarks/>
        public event CancelSendFileCompletedEventHandler CancelSendFileCompleted {
            add {
                this.dy = ((CancelSendFileCompletedEventHandler)(System.Delegate.Combine(this.dy, value)));
            }
            // After removal, dy keeps the remaining handlers in their original order.
            remove {
                this.dy = ((CancelSendFileCompletedEventHandler)(System.Delegate.Remove(this.dy, value)));
            }
        }
        
        /// <remarks/>
        public event ChangeSADBPassCompletedEventHandler ChangeSADBPassCompleted {
            // The accessor stores only the handler; it never invokes it. A handler added here runs
            // only when dz is later invoked.
            add {
                this.dz = ((ChangeSADBPassCompletedEventHandler)(System.Delegate.Combine(this.dz, value)));
            }
            remove {
                this.dz = ((ChangeSADBPassCompletedEventHandler)(System.Delegate.Remove(this.dz, value)));
            }
        }
        
        /// <remarks/>
        public event GetSerialListCompletedEventHandler GetSerialListCompleted {
            // ea holds a list distinct from dx, so a handler for the list lookup does not hear
            // creation completions.
            add {
                this.ea = ((GetSerialListCompletedEventHandler)(System.Delegate.Combine(this.ea, value)));
            }
            remove {
                this.ea = ((GetSerialListCompletedEventHandler)(System.Delegate.Remove(this.ea, value)));
            }
        }
        
        /// <remarks/>
        public event GetSCloudSerialCompletedEventHandler GetSCloudSerialCompleted {
            // Like every event here, a handler added to eb is stored as a delegate reference, so
            // the handler's target object stays reachable through this proxy until it is removed.
            add {
                this.eb = ((GetSCloudSerialCompletedEventHandler)(System.Delegate.Combine(this.eb, value)));
            }
            remove {
                this.eb = ((GetSCloudSerialCompletedEventHandler)(System.Delegate.Remove(this.eb, value)));
            }
        }
        
        /// <remarks/>
        public event GetServiceSerialCompletedEventHandler GetServiceSerialCompleted {
            add {
                this.ec = ((GetServiceSerialCompletedEventHandler)(System.Delegate.Combine(this.ec, value)));
            }
            remove {
                this.ec = ((GetServiceSerialCompletedEventHandler)(System.Delegate.Remove(this.ec, value)));
            }
        }
        
        /// <remarks/>
        public event IsOnlineUserCompletedEventHandler IsOnlineUserCompleted {
            // ed holds the IsOnlineUserCompleted handlers; the same add and remove rules apply.
            add {
                this.ed = ((IsOnlineUserCompletedEventHandler)(System.Delegate.Combine(this.ed, value)));
            }
            remove {
                this.ed = ((IsOnlineUserCompletedEventHandler)(System.Delegate.Remove(this.ed, value)));
            }
        }
        
        /// <remarks/>
        public event GetCompanyDataListCompletedEventHandler GetCompanyDataListCompleted {
            // ee holds the handlers for the company list lookup, while er holds the ones for the
            // single-company lookup; the two never share a list.
            add {
                this.ee = ((GetCompanyDataListCompletedEventHandler)(System.Delegate.Combine(this.ee, value)));
            }
            remove {
                this.ee = ((GetCompanyDataListCompletedEventHandler)(System.Delegate.Remove(this.ee, value)));
            }
        }
        
        /// <remarks/>
        public event AddCompanyDataCompletedEventHandler AddCompanyDataCompleted {
            // The add, delete and update company events use three separate fields, ef, eg and eh.
            // One handler must be added to each event separately to hear all three kinds of
            // completion.
            add {
                this.ef = ((AddCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.ef, value)));
            }
            remove {
                this.ef = ((AddCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.ef, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteCompanyDataCompletedEventHandler DeleteCompanyDataCompleted {
            add {
                this.eg = ((DeleteCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.eg, value)));
            }
            remove {
                this.eg = ((DeleteCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.eg, value)));
            }
        }
        
        /// <remarks/>
        public event UpdateCompanyDataCompletedEventHandler UpdateCompanyDataCompleted {
            add {
                this.eh = ((UpdateCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.eh, value)));
            }
            remove {
                this.eh = ((UpdateCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.eh, value)));
            }
        }
        
        /// <remarks/>
        public event AddBumonAllDataCompletedEventHandler AddBumonAllDataCompleted {
            // The add, delete and synchronize events for Bumon data use ei, ej and ek
            // respectively, following the same per-event field rule.
            add {
                this.ei = ((AddBumonAllDataCompletedEventHandler)(System.Delegate.Combine(this.ei, value)));
            }
            remove {
                this.ei = ((AddBumonAllDataCompletedEventHandler)(System.Delegate.Remove(this.ei, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteBumonAllDataCompletedEventHandler DeleteBumonAllDataCompleted {
            add {
                this.ej = ((DeleteBumonAllDataCompletedEventHandler)(System.Delegate.Combine(this.ej, value)));
            }
            remove {
                this.ej = ((DeleteBumonAllDataCompletedEventHandler)(System.Delegate.Remove(this.ej, value)));
            }
        }
        
        /// <remarks/>
        public event SynchronizedBumonDataCompletedEventHandler SynchronizedBumonDataCompleted {
            add {
                this.ek = ((SynchronizedBumonDataCompletedEventHandler)(System.Delegate.Combine(this.ek, value)));
            }
            remove {
                this.ek = ((SynchronizedBumonDataCompletedEventHandler)(System.Delegate.Remove(this.ek, value)));
            }
        }
        
        /// <remarks/>
        public event AddInputUserAllDataCompletedEventHandler AddInputUserAllDataCompleted {
            // The input-user events use el, em and en. Detaching from one of them does not detach
            // the same handler from the other two.
            add {
                this.el = ((AddInputUserAllDataCompletedEventHandler)(System.Delegate.Combine(this.el, value)));
            }
            remove {
                this.el = ((AddInputUserAllDataCompletedEventHandler)(System.Delegate.Remove(this.el, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteInputUserAllDataCompletedEventHandler DeleteInputUserAllDataCompleted {
            add {
                this.em = ((DeleteInputUserAllDataCompletedEventHandler)(System.Delegate.Combine(this.em, value)));
            }
            remove {
                this.em = ((DeleteInputUserAllDataCompletedEventHandler)(System.Delegate.Remove(this.em, value)));
            }
        }
        
        /// <remarks/>
        public event SynchronizedInputUserDataCompletedEventHandler SynchronizedInputUserDataCompleted {
            add {
                this.en = ((SynchronizedInputUserDataCompletedEventHandler)(System.Delegate.Combine(this.en, value)));
            }
            remove {
                this.en = ((SynchronizedInputUserDataCompletedEventHandler)(System.Delegate.Remove(this.en, value)));
            }
        }
        
        /// <remarks/>
        public event AddKintaiAllDataCompletedEventHandler AddKintaiAllDataCompleted {
            // The Kintai events use eo, ep and eq, each rebuilt independently by its own accessor
            // pair.
            add {
                this.eo = ((AddKintaiAllDataCompletedEventHandler)(System.Delegate.Combine(this.eo, value)));
            }
            remove {
                this.eo = ((AddKintaiAllDataCompletedEventHandler)(System.Delegate.Remove(this.eo, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteKintaiAllDataCompletedEventHandler DeleteKintaiAllDataCompleted {
            add {
                this.ep = ((DeleteKintaiAllDataCompletedEventHandler)(System.Delegate.Combine(this.ep, value)));
            }
            remove {
                this.ep = ((DeleteKintaiAllDataCompletedEventHandler)(System.Delegate.Remove(this.ep, value)));
            }
        }
        
        /// <remarks/>
        public event SynchronizedKintaiDataCompletedEventHandler SynchronizedKintaiDataCompleted {
            add {
                this.eq = ((SynchronizedKintaiDataCompletedEventHandler)(System.Delegate.Combine(this.eq, value)));
            }
            remove {
                this.eq = ((SynchronizedKintaiDataCompletedEventHandler)(System.Delegate.Remove(this.eq, value)));
            }
        }
        
        /// <remarks/>
        public event GetCompanyDataCompletedEventHandler GetCompanyDataCompleted {
            // er follows the same rule as ee: a null handler leaves it unchanged, and a repeated
            // handler is stored once per add.
            add {
                this.er = ((GetCompanyDataCompletedEventHandler)(System.Delegate.Combine(this.er, value)));
            }
            remove {
                this.er = ((GetCompanyDataCompletedEventHandler)(System.Delegate.Remove(this.er, value)));
            }
        }
        
        /// <remarks/>
        public event GetInputUserDataListCompletedEventHandler GetInputUserDataListCompleted {
            add {
                this.es = ((GetInputUserDataListCompletedEventHandler)(System.Delegate.Combine(this.es, value)));
            }
            remove {
                this.es = ((GetInputUserDataListCompletedEventHandler)(System.Delegate.Remove(this.es, value)));
            }
        }
        
        /// <remarks/>
        public event GetKintaiDataCntCompletedEventHandler GetKintaiDataCntCompleted {
            // et holds the count-lookup handlers, kept apart from the list-lookup handlers in eu,
            // so the two are subscribed to separately.
            add {
                this.et = ((GetKintaiDataCntCompletedEventHandler)(System.Delegate.Combine(this.et, value)));
            }
            remove {
                this.et = ((GetKintaiDataCntCompletedEventHandler)(System.Delegate.Remove(this.et, value)));
            }
        }
        
        /// <remarks/>
        public event GetKintaiDataListCompletedEventHandler GetKintaiDataListCompleted {
            // eu is the last backing field in this sequence. Its add and remove accessors follow
            // the same Combine and Remove rules as dt above.
            add {
                this.eu = ((GetKintaiDataListCompletedEventHandler)(System.Delegate.Combine(this.eu, value)));
            }
            remove {
                // Removing a handler that appears more than once in eu takes out only its last
                // occurrence, so earlier copies keep running.
                this.eu = ((GetKintaiDataListCompletedEventHandler)(System.Delegate.Remove(this.eu, value)));
            }
        }
    }
}
