namespace Evnevo.CSAMED.WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InputUserHaishinStruct {
        
        private int authedEmailStatusField;
        
        private bool authedEmailStatusFieldSpecified;
        
        private string authenCodeField;
        
        private int basepayTypeField;
        
        private bool basepayTypeFieldSpecified;
        
        private string clickMailURLDateField;
        
        private int companyIDField;
        
        private bool companyIDFieldSpecified;
        
        private string createdDateField;
        
        private string email1Field;
        
        private string email2Field;
        
        private string email3Field;
        
        private System.Nullable<bool> emailSoushinYNField;
        
        private bool emailSoushinYNFieldSpecified;
        
        private string expirationTimeField;
        
        private int groupIDField;
        
        private bool groupIDFieldSpecified;
        
        private string groupNameField;
        
        private string passwordField;
        
        private int selectedEmailField;
        
        private bool selectedEmailFieldSpecified;
        
        private string serviceSerialNoField;
        
        private int sexField;
        
        private bool sexFieldSpecified;
        
        private int shainIDField;
        
        private bool shainIDFieldSpecified;
        
        private string shainNameField;
        
        private int shainTypeField;
        
        private bool shainTypeFieldSpecified;
        
        private int shugyoTypeField;
        
        private bool shugyoTypeFieldSpecified;
        
        private string taishokuYMDField;
        
        private string updateDateField;
        
        private string userIDField;
        
        private int zeihyoTypeField;
        
        private bool zeihyoTypeFieldSpecified;
        
        /// <remarks/>
        public int AuthedEmailStatus {
            get {
                return this.authedEmailStatusField;
            }
            set {
                this.authedEmailStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthedEmailStatusSpecified {
            get {
                return this.authedEmailStatusFieldSpecified;
            }
            set {
                this.authedEmailStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuthenCode {
            get {
                return this.authenCodeField;
            }
            set {
                this.authenCodeField = value;
            }
        }
        
        /// <remarks/>
        public int BasepayType {
            get {
                return this.basepayTypeField;
            }
            set {
                this.basepayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasepayTypeSpecified {
            get {
                return this.basepayTypeFieldSpecified;
            }
            set {
                this.basepayTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClickMailURLDate {
            get {
                return this.clickMailURLDateField;
            }
            set {
                this.clickMailURLDateField = value;
            }
        }
        
        /// <remarks/>
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIDSpecified {
            get {
                return this.companyIDFieldSpecified;
            }
            set {
                this.companyIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email1 {
            get {
                return this.email1Field;
            }
            set {
                this.email1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email3 {
            get {
                return this.email3Field;
            }
            set {
                this.email3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> EmailSoushinYN {
            get {
                return this.emailSoushinYNField;
            }
            set {
                this.emailSoushinYNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailSoushinYNSpecified {
            get {
                return this.emailSoushinYNFieldSpecified;
            }
            set {
                this.emailSoushinYNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExpirationTime {
            get {
                return this.expirationTimeField;
            }
            set {
                this.expirationTimeField = value;
            }
        }
        
        /// <remarks/>
        public int GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIDSpecified {
            get {
                return this.groupIDFieldSpecified;
            }
            set {
                this.groupIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public int SelectedEmail {
            get {
                return this.selectedEmailField;
            }
            set {
                this.selectedEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelectedEmailSpecified {
            get {
                return this.selectedEmailFieldSpecified;
            }
            set {
                this.selectedEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceSerialNo {
            get {
                return this.serviceSerialNoField;
            }
            set {
                this.serviceSerialNoField = value;
            }
        }
        
        /// <remarks/>
        public int Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SexSpecified {
            get {
                return this.sexFieldSpecified;
            }
            set {
                this.sexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ShainID {
            get {
                return this.shainIDField;
            }
            set {
                this.shainIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShainIDSpecified {
            get {
                return this.shainIDFieldSpecified;
            }
            set {
                this.shainIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShainName {
            get {
                return this.shainNameField;
            }
            set {
                this.shainNameField = value;
            }
        }
        
        /// <remarks/>
        public int ShainType {
            get {
                return this.shainTypeField;
            }
            set {
                this.shainTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShainTypeSpecified {
            get {
                return this.shainTypeFieldSpecified;
            }
            set {
                this.shainTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ShugyoType {
            get {
                return this.shugyoTypeField;
            }
            set {
                this.shugyoTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShugyoTypeSpecified {
            get {
                return this.shugyoTypeFieldSpecified;
            }
            set {
                this.shugyoTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TaishokuYMD {
            get {
                return this.taishokuYMDField;
            }
            set {
                this.taishokuYMDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public int ZeihyoType {
            get {
                return this.zeihyoTypeField;
            }
            set {
                this.zeihyoTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZeihyoTypeSpecified {
            get {
                return this.zeihyoTypeFieldSpecified;
            }
            set {
                this.zeihyoTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DakokuStruct {
        
        private int companyIDField;
        
        private bool companyIDFieldSpecified;
        
        private int dakokuYMDField;
        
        private bool dakokuYMDFieldSpecified;
        
        private int goTimeField;
        
        private bool goTimeFieldSpecified;
        
        private int inTimeField;
        
        private bool inTimeFieldSpecified;
        
        private int leaveTimeField;
        
        private bool leaveTimeFieldSpecified;
        
        private int outTimeField;
        
        private bool outTimeFieldSpecified;
        
        private string serviceSerialNoField;
        
        private int shainIDField;
        
        private bool shainIDFieldSpecified;
        
        /// <remarks/>
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIDSpecified {
            get {
                return this.companyIDFieldSpecified;
            }
            set {
                this.companyIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DakokuYMD {
            get {
                return this.dakokuYMDField;
            }
            set {
                this.dakokuYMDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DakokuYMDSpecified {
            get {
                return this.dakokuYMDFieldSpecified;
            }
            set {
                this.dakokuYMDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int GoTime {
            get {
                return this.goTimeField;
            }
            set {
                this.goTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GoTimeSpecified {
            get {
                return this.goTimeFieldSpecified;
            }
            set {
                this.goTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int InTime {
            get {
                return this.inTimeField;
            }
            set {
                this.inTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InTimeSpecified {
            get {
                return this.inTimeFieldSpecified;
            }
            set {
                this.inTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int LeaveTime {
            get {
                return this.leaveTimeField;
            }
            set {
                this.leaveTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeaveTimeSpecified {
            get {
                return this.leaveTimeFieldSpecified;
            }
            set {
                this.leaveTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int OutTime {
            get {
                return this.outTimeField;
            }
            set {
                this.outTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutTimeSpecified {
            get {
                return this.outTimeFieldSpecified;
            }
            set {
                this.outTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceSerialNo {
            get {
                return this.serviceSerialNoField;
            }
            set {
                this.serviceSerialNoField = value;
            }
        }
        
        /// <remarks/>
        public int ShainID {
            get {
                return this.shainIDField;
            }
            set {
                this.shainIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShainIDSpecified {
            get {
                return this.shainIDFieldSpecified;
            }
            set {
                this.shainIDFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KintaiDetailStruct {
        
        private int itemKindField;
        
        private bool itemKindFieldSpecified;
        
        private string kintaiIDField;
        
        private string kintaiNameField;
        
        private int timeCountField;
        
        private bool timeCountFieldSpecified;
        
        /// <remarks/>
        public int ItemKind {
            get {
                return this.itemKindField;
            }
            set {
                this.itemKindField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemKindSpecified {
            get {
                return this.itemKindFieldSpecified;
            }
            set {
                this.itemKindFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KintaiID {
            get {
                return this.kintaiIDField;
            }
            set {
                this.kintaiIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KintaiName {
            get {
                return this.kintaiNameField;
            }
            set {
                this.kintaiNameField = value;
            }
        }
        
        /// <remarks/>
        public int TimeCount {
            get {
                return this.timeCountField;
            }
            set {
                this.timeCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeCountSpecified {
            get {
                return this.timeCountFieldSpecified;
            }
            set {
                this.timeCountFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KintaiStruct {
        
        private int companyIDField;
        
        private bool companyIDFieldSpecified;
        
        private int payYMField;
        
        private bool payYMFieldSpecified;
        
        private string serviceSerialNoField;
        
        private int shainIDField;
        
        private bool shainIDFieldSpecified;
        
        private KintaiDetailStruct[] lstKintaiDetailField;
        
        /// <remarks/>
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIDSpecified {
            get {
                return this.companyIDFieldSpecified;
            }
            set {
                this.companyIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PayYM {
            get {
                return this.payYMField;
            }
            set {
                this.payYMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayYMSpecified {
            get {
                return this.payYMFieldSpecified;
            }
            set {
                this.payYMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceSerialNo {
            get {
                return this.serviceSerialNoField;
            }
            set {
                this.serviceSerialNoField = value;
            }
        }
        
        /// <remarks/>
        public int ShainID {
            get {
                return this.shainIDField;
            }
            set {
                this.shainIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShainIDSpecified {
            get {
                return this.shainIDFieldSpecified;
            }
            set {
                this.shainIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public KintaiDetailStruct[] lstKintaiDetail {
            get {
                return this.lstKintaiDetailField;
            }
            set {
                this.lstKintaiDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KintaiServiceStruct {
        
        private string idField;
        
        private int itemKindField;
        
        private bool itemKindFieldSpecified;
        
        private string itemNameField;
        
        private int shainIDField;
        
        private bool shainIDFieldSpecified;
        
        private int timeCountField;
        
        private bool timeCountFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int ItemKind {
            get {
                return this.itemKindField;
            }
            set {
                this.itemKindField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemKindSpecified {
            get {
                return this.itemKindFieldSpecified;
            }
            set {
                this.itemKindFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        public int ShainID {
            get {
                return this.shainIDField;
            }
            set {
                this.shainIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShainIDSpecified {
            get {
                return this.shainIDFieldSpecified;
            }
            set {
                this.shainIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int TimeCount {
            get {
                return this.timeCountField;
            }
            set {
                this.timeCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeCountSpecified {
            get {
                return this.timeCountFieldSpecified;
            }
            set {
                this.timeCountFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InputUserStruct {
        
        private int bumonIDField;
        
        private bool bumonIDFieldSpecified;
        
        private int companyIDField;
        
        private bool companyIDFieldSpecified;
        
        private int groupIDField;
        
        private bool groupIDFieldSpecified;
        
        private string groupNameField;
        
        private string passwordField;
        
        private string serviceSerialNoField;
        
        private int shainIDField;
        
        private bool shainIDFieldSpecified;
        
        private string shainNameField;
        
        private string userIDField;
        
        private UserTyp userTypeField;
        
        private bool userTypeFieldSpecified;
        
        /// <remarks/>
        public int BumonID {
            get {
                return this.bumonIDField;
            }
            set {
                this.bumonIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BumonIDSpecified {
            get {
                return this.bumonIDFieldSpecified;
            }
            set {
                this.bumonIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIDSpecified {
            get {
                return this.companyIDFieldSpecified;
            }
            set {
                this.companyIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIDSpecified {
            get {
                return this.groupIDFieldSpecified;
            }
            set {
                this.groupIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceSerialNo {
            get {
                return this.serviceSerialNoField;
            }
            set {
                this.serviceSerialNoField = value;
            }
        }
        
        /// <remarks/>
        public int ShainID {
            get {
                return this.shainIDField;
            }
            set {
                this.shainIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShainIDSpecified {
            get {
                return this.shainIDFieldSpecified;
            }
            set {
                this.shainIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShainName {
            get {
                return this.shainNameField;
            }
            set {
                this.shainNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public UserTyp UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserTypeSpecified {
            get {
                return this.userTypeFieldSpecified;
            }
            set {
                this.userTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BumonStruct {
        
        private int bumonIDField;
        
        private bool bumonIDFieldSpecified;
        
        private string bumonNameField;
        
        private int chuIchiCodeField;
        
        private bool chuIchiCodeFieldSpecified;
        
        private int companyIDField;
        
        private bool companyIDFieldSpecified;
        
        private int daiIchiCodeField;
        
        private bool daiIchiCodeFieldSpecified;
        
        private string serviceSerialNoField;
        
        private int shoIchiCodeField;
        
        private bool shoIchiCodeFieldSpecified;
        
        /// <remarks/>
        public int BumonID {
            get {
                return this.bumonIDField;
            }
            set {
                this.bumonIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BumonIDSpecified {
            get {
                return this.bumonIDFieldSpecified;
            }
            set {
                this.bumonIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BumonName {
            get {
                return this.bumonNameField;
            }
            set {
                this.bumonNameField = value;
            }
        }
        
        /// <remarks/>
        public int ChuIchiCode {
            get {
                return this.chuIchiCodeField;
            }
            set {
                this.chuIchiCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChuIchiCodeSpecified {
            get {
                return this.chuIchiCodeFieldSpecified;
            }
            set {
                this.chuIchiCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIDSpecified {
            get {
                return this.companyIDFieldSpecified;
            }
            set {
                this.companyIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DaiIchiCode {
            get {
                return this.daiIchiCodeField;
            }
            set {
                this.daiIchiCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaiIchiCodeSpecified {
            get {
                return this.daiIchiCodeFieldSpecified;
            }
            set {
                this.daiIchiCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceSerialNo {
            get {
                return this.serviceSerialNoField;
            }
            set {
                this.serviceSerialNoField = value;
            }
        }
        
        /// <remarks/>
        public int ShoIchiCode {
            get {
                return this.shoIchiCodeField;
            }
            set {
                this.shoIchiCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShoIchiCodeSpecified {
            get {
                return this.shoIchiCodeFieldSpecified;
            }
            set {
                this.shoIchiCodeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CompanyStruct {
        
        private string bikoField;
        
        private int companyIDField;
        
        private bool companyIDFieldSpecified;
        
        private string companyNameField;
        
        private int payYMField;
        
        private bool payYMFieldSpecified;
        
        private string serviceSerialNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Biko {
            get {
                return this.bikoField;
            }
            set {
                this.bikoField = value;
            }
        }
        
        /// <remarks/>
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyIDSpecified {
            get {
                return this.companyIDFieldSpecified;
            }
            set {
                this.companyIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public int PayYM {
            get {
                return this.payYMField;
            }
            set {
                this.payYMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayYMSpecified {
            get {
                return this.payYMFieldSpecified;
            }
            set {
                this.payYMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceSerialNo {
            get {
                return this.serviceSerialNoField;
            }
            set {
                this.serviceSerialNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.CSAMSRole")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SerialStruct {
        
        private string serialNoField;
        
        private string serviceSerialField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceSerial {
            get {
                return this.serviceSerialField;
            }
            set {
                this.serviceSerialField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUseOnlineStorateSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUseOnlineStorateSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public long nFileSize {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public bool nFileSizeSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[2]));
            }
        }
    }
}
