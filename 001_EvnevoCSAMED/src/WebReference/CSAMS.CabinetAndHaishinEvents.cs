#pragma warning disable 1591

namespace Evnevo.CSAMED.WebReference {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class CSAMS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        
        /// <remarks/>
public event GetDakokuDataCntCompletedEventHandler GetDakokuDataCntCompleted;

        /// <remarks/>
public event GetDakokuDataListCompletedEventHandler GetDakokuDataListCompleted;

        /// <remarks/>
public event DeleteDakokuAllDataCompletedEventHandler DeleteDakokuAllDataCompleted;

        /// <remarks/>
public event CreateNewSerialDataCompletedEventHandler CreateNewSerialDataCompleted;

        /// <remarks/>
public event AddOtherSvcUserCompletedEventHandler AddOtherSvcUserCompleted;

        /// <remarks/>
public event CheckIsRegPreVerSerialCompletedEventHandler CheckIsRegPreVerSerialCompleted;

        /// <remarks/>
public event Auth_GeneralCompletedEventHandler Auth_GeneralCompleted;

        /// <remarks/>
public event SendFileCabinetCompletedEventHandler SendFileCabinetCompleted;

        /// <remarks/>
public event CancelSendFileCabinetCompletedEventHandler CancelSendFileCabinetCompleted;

        /// <remarks/>
public event AddInputUserHaishinAllDataCompletedEventHandler AddInputUserHaishinAllDataCompleted;

        /// <remarks/>
public event SynchronizedHaishinDataCompletedEventHandler SynchronizedHaishinDataCompleted;

        /// <remarks/>
public event GetInputUserHaishinListCompletedEventHandler GetInputUserHaishinListCompleted;

        /// <remarks/>
public event DeleteInputUserHaishinAllDataCompletedEventHandler DeleteInputUserHaishinAllDataCompleted;

        /// <remarks/>
public event DeleteCabinetListCompletedEventHandler DeleteCabinetListCompleted;

        /// <remarks/>
public event DeleteCabinetEmployeeCompletedEventHandler DeleteCabinetEmployeeCompleted;

        /// <remarks/>
public event GetCompanyHaishinDataListCompletedEventHandler GetCompanyHaishinDataListCompleted;

        /// <remarks/>
public event GetFileCabinetListCompletedEventHandler GetFileCabinetListCompleted;

        /// <remarks/>
public event GetCompanyHaishinDataCompletedEventHandler GetCompanyHaishinDataCompleted;

        /// <remarks/>
public event AddCompanyHaishinDataCompletedEventHandler AddCompanyHaishinDataCompleted;

        /// <remarks/>
public event DeleteCompanyHaishinDataCompletedEventHandler DeleteCompanyHaishinDataCompleted;

        /// <remarks/>
public event UpdateCompanyHaishinDataCompletedEventHandler UpdateCompanyHaishinDataCompleted;

        /// <remarks/>
public event SendVerifyMailCompletedEventHandler SendVerifyMailCompleted;

        /// <remarks/>
public event SendReDeliveryMailCompletedEventHandler SendReDeliveryMailCompleted;

        /// <remarks/>
public event UpdateHaishinSumiYNCompletedEventHandler UpdateHaishinSumiYNCompleted;

        /// <remarks/>
public event GetInputUserHaishinDataCompletedEventHandler GetInputUserHaishinDataCompleted;

        /// <remarks/>
public event SendResetPassMailCompletedEventHandler SendResetPassMailCompleted;

        /// <remarks/>
public event GetHaishinExclusionStateCompletedEventHandler GetHaishinExclusionStateCompleted;
    }
    #pragma warning restore 1591
}
