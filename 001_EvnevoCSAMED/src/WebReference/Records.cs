// Records of the CSAMS service that Reference.cs does not hold, in the data-contract namespace
// like its records; a value member is sent only when its ...Specified flag is set.
namespace Evnevo.CSAMED.WebReference {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    public class SCloudUserStruct {
        /// <summary>
        /// Every member of SCloudUserStruct is a nullable string with no ...Specified partner, so
        /// each is always written: a null value goes out as an element marked xsi:nil="true"
        /// instead of being left out.
        /// </summary>
        [XmlElementAttribute(IsNullable=true)] public string Company { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string CompanyKana { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string Mail { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string Name { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string NameKana { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string Password { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string SerialKey { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string Tel { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    public class CompanyHaishinStruct {
        [XmlElementAttribute(IsNullable=true)] public string Biko { get; set; }
        /// <summary>
        /// On reading a reply, XmlSerializer sets CompanyIDSpecified to true only when the element
        /// was present, so a CompanyID of 0 with the flag false means the service sent nothing, not
        /// zero.
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag off the wire; XmlSerializer pairs it with CompanyID by the name
        /// pattern member name plus "Specified", so renaming either one breaks the pairing.
        /// </summary>
        [XmlIgnoreAttribute()] public bool CompanyIDSpecified { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string CompanyName { get; set; }
        /// <summary>
        /// CreatedDate travels as plain text, so no date parsing or time-zone change happens in
        /// serialization; its format is whatever the service sends.
        /// </summary>
        [XmlElementAttribute(IsNullable=true)] public string CreatedDate { get; set; }
        public int PayYM { get; set; }
        [XmlIgnoreAttribute()] public bool PayYMSpecified { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string ServiceSerialNo { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    public class HaishinExclusionStateStruct {
        /// <summary>
        /// StartTime and EndTime are text like CreatedDate, while Method and State below are bare
        /// ints whose codes are not defined in these records.
        /// </summary>
        [XmlElementAttribute(IsNullable=true)] public string EndTime { get; set; }
        public int Method { get; set; }
        [XmlIgnoreAttribute()] public bool MethodSpecified { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string RowKey { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string ServiceSerialNo { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string StartTime { get; set; }
        public int State { get; set; }
        [XmlIgnoreAttribute()] public bool StateSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    public class CabinetInfoDateTimeStruct {
        public int CompanyID { get; set; }
        [XmlIgnoreAttribute()] public bool CompanyIDSpecified { get; set; }
        /// <summary>
        /// FileDate is a long, unlike the int members elsewhere; the example program fills the
        /// client's FileDate with eight digits such as 20261218.
        /// </summary>
        public long FileDate { get; set; }
        [XmlIgnoreAttribute()] public bool FileDateSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    public class ReservationListStruct {
        public int CompanyID { get; set; }
        [XmlIgnoreAttribute()] public bool CompanyIDSpecified { get; set; }
        public int ReservationListResult { get; set; }
        [XmlIgnoreAttribute()] public bool ReservationListResultSpecified { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string ReservationListNo { get; set; }
        /// <summary>
        /// XmlSerializer writes ReservationTime as xs:dateTime; when ReservationTimeSpecified is
        /// false on a reply, the property keeps default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public System.DateTime ReservationTime { get; set; }
        [XmlIgnoreAttribute()] public bool ReservationTimeSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    public class ReservationMailStruct {
        public int CompanyID { get; set; }
        [XmlIgnoreAttribute()] public bool CompanyIDSpecified { get; set; }
        [XmlElementAttribute(IsNullable=true)] public string ReservationListNo { get; set; }
        /// <summary>
        /// Each result and ID here is an int guarded by its own flag, so a record can send ShainID
        /// while leaving ReservationMailResult out, or the reverse.
        /// </summary>
        public int ReservationMailResult { get; set; }
        [XmlIgnoreAttribute()] public bool ReservationMailResultSpecified { get; set; }
        public int ShainID { get; set; }
        [XmlIgnoreAttribute()] public bool ShainIDSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Evnevo.WSPM")]
    public enum UserTyp {
        /// <summary>
        /// The default (0), the only value this library knows; XmlSerializer needs an enum with a
        /// member to map the client at all.
        /// </summary>
        Normal,
    }
}
