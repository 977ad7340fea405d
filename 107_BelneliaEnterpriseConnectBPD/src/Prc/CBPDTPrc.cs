/*
 * Declares XmlSerializer-bound types for general price information in the Prc namespace. A message
 * root pairs the shared Header-namespace header with a body, and a price period groups its line
 * items with a time range and a duration. Behavior comes only from the serialization attributes.
 * The period keeps unmatched children in an extension array, so they survive a round trip.
 */
namespace Belnelia.EnterpriseConnect.BPD.Prc {
    
    
    /// <summary>
    /// One price period. Its identifier and description use plain .NET types, not the structured
    /// types that material price periods use.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc", IsNullable=false)]
    public class PricePeriod {
        
        private int _periodIDField;
        
        private string _descriptionField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRangeField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Duration _durationField;
        
        private PriceInformationLineItemCollection _priceInformationLineItemField;
        
        private System.Xml.XmlElement[] _anyField;
        
        /// <summary>
        /// An int is a value type, so the element is always written. An unset period serializes as
        /// PeriodID 0, and an absent element reads back as 0, which cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public int PeriodID {
            get {
                return this._periodIDField;
            }
            set {
                this._periodIDField = value;
            }
        }
        
        /// <summary>
        /// A plain string, unlike the LongDescriptionType of the MatlPrc periods. A null value
        /// omits the element.
        /// </summary>
        public string Description {
            get {
                return this._descriptionField;
            }
            set {
                this._descriptionField = value;
            }
        }
        
        /// <summary>
        /// Qualified by Common, as are the matching members of the MatlPrc period classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRangeField;
            }
            set {
                this._dateTimeRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration {
            get {
                return this._durationField;
            }
            set {
                this._durationField = value;
            }
        }
        
        /// <summary>
        /// Unwrapped: each line item is a PriceInformationLineItem sibling directly inside the
        /// period, with no collection wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PriceInformationLineItem")]
        public PriceInformationLineItemCollection PriceInformationLineItem {
            get {
                return this._priceInformationLineItemField;
            }
            set {
                this._priceInformationLineItemField = value;
            }
        }
        
        /// <summary>
        /// Collects period children that no named member matches, and writes them back when the
        /// period is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Message root. Members are written in declaration order, so the header precedes the body.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc")]
    public class PriceInformation {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeaderField;
        
        private PriceInformationBody _priceInformationBodyField;
        
        /// <summary>
        /// Uses the shared Header namespace, so the same header object works in every message type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeaderField;
            }
            set {
                this._bPDHeaderField = value;
            }
        }
        
        public PriceInformationBody PriceInformationBody {
            get {
                return this._priceInformationBodyField;
            }
            set {
                this._priceInformationBodyField = value;
            }
        }
    }
}
