/*
 * Defines the XML shape of a business event alert message for XmlSerializer. BusinessEventAlert
 * pairs a header from the Header namespace with a BusinessEventAlertBody, and the body holds one
 * BusinessEventAlertProperties with the alert's severity, certainty, target role, location, type,
 * subject and text. The classes only store values. The serializer does all reading and writing,
 * mapping each public property to a child element in the BusEvtMgmt namespace unless an attribute
 * on the property says otherwise.
 */
namespace Belnelia.EnterpriseConnect.BPD.BusEvtMgmt
{
	using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/BusEvtMgmt")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/BusEvtMgmt", IsNullable = false)]
    public class BusinessEventAlertProperties
    {
        /// <summary>
        /// Severity is a value type and cannot be null, so absence is tracked in
        /// _severitySpecified. The serializer writes Severity only when that flag is true.
        /// </summary>
        private BusinessEventAlertSeverityType _severity;
        private bool _severitySpecified;
        private int _certainty;
        private bool _certaintySpecified;
        private string _targetRole;
        private string _location;
        private string _alertType;
        private string _alertSubject;
        private string _alertText;
        private System.Xml.XmlElement[] _any;
        public BusinessEventAlertSeverityType Severity
        {
            get
            {
                return this._severity;
            }
            set
            {
                this._severity = value;
            }
        }
        /// <summary>
        /// This flag is not written to the XML itself. When it is false, Severity is left out even
        /// if it was set. On reading, the serializer sets it to true only if a Severity element was
        /// present, so after a read, check it before trusting Severity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeveritySpecified
        {
            get
            {
                return this._severitySpecified;
            }
            set
            {
                this._severitySpecified = value;
            }
        }
        /// <summary>
        /// Certainty is an int and defaults to 0. On reading, a 0 here with CertaintySpecified
        /// false means the element was absent, not that the certainty was zero.
        /// </summary>
        public int Certainty
        {
            get
            {
                return this._certainty;
            }
            set
            {
                this._certainty = value;
            }
        }
        /// <summary>
        /// For example, Certainty = 80 with this flag still false writes no Certainty element.
        /// Setting the flag to true as well writes the element with 80. Building code must set
        /// both.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CertaintySpecified
        {
            get
            {
                return this._certaintySpecified;
            }
            set
            {
                this._certaintySpecified = value;
            }
        }
        /// <summary>
        /// Strings need no flag: a null value leaves its element out of the output. TargetRole,
        /// Location and the three alert text fields are free text with no format check.
        /// </summary>
        public string TargetRole
        {
            get
            {
                return this._targetRole;
            }
            set
            {
                this._targetRole = value;
            }
        }
        public string Location
        {
            get
            {
                return this._location;
            }
            set
            {
                this._location = value;
            }
        }
        public string AlertType
        {
            get
            {
                return this._alertType;
            }
            set
            {
                this._alertType = value;
            }
        }
        public string AlertSubject
        {
            get
            {
                return this._alertSubject;
            }
            set
            {
                this._alertSubject = value;
            }
        }
        public string AlertText
        {
            get
            {
                return this._alertText;
            }
            set
            {
                this._alertText = value;
            }
        }
        /// <summary>
        /// On reading, child elements that match no named property are collected here, so extra
        /// content survives a read-then-write round trip. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/BusEvtMgmt")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/BusEvtMgmt", IsNullable = false)]
    public class BusinessEventAlert
    {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private BusinessEventAlertBody _businessEventAlertBody;
        /// <summary>
        /// The header element is placed in the Header namespace while its siblings stay in
        /// BusEvtMgmt, so one message mixes two namespaces and readers must match both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this._bPDHeader;
            }
            set
            {
                this._bPDHeader = value;
            }
        }
        public BusinessEventAlertBody BusinessEventAlertBody
        {
            get
            {
                return this._businessEventAlertBody;
            }
            set
            {
                this._businessEventAlertBody = value;
            }
        }
    }
    /// <summary>
    /// This class adds one nesting level, so the properties appear as a
    /// BusinessEventAlertProperties element inside a BusinessEventAlertBody element. A null
    /// properties value writes an empty body element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/BusEvtMgmt")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/BusEvtMgmt", IsNullable = false)]
    public class BusinessEventAlertBody
    {
        private BusinessEventAlertProperties _businessEventAlertProperties;
        public BusinessEventAlertProperties BusinessEventAlertProperties
        {
            get
            {
                return this._businessEventAlertProperties;
            }
            set
            {
                this._businessEventAlertProperties = value;
            }
        }
    }
}
