/*
 * Defines a set of periods for XmlSerializer: an ID, a Description, an overall DateTimeRange, a
 * Duration and the Period entries, written as child elements in that order. PeriodSetDescription
 * has the same shape as CalculationVariableDescription but is a separate type with its own XML
 * type name. No member is a value type, so every part is optional on output and dropped when null.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class PeriodSet {
        
        private string _iD;
        
        private PeriodSetDescription _description;
        
        private DateTimeRange _dateTimeRange;
        
        private Duration _duration;
        
        private PeriodCollection _period;

        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public PeriodSetDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        public DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRange;
            }
            set {
                this._dateTimeRange = value;
            }
        }

        public Duration Duration {
            get {
                return this._duration;
            }
            set {
                this._duration = value;
            }
        }

        /// <summary>
        /// The XML element name is Period, though the property's type is PeriodCollection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Period")]
        public PeriodCollection Period {
            get {
                return this._period;
            }
            set {
                this._period = value;
            }
        }
    }

    /// <summary>
    /// Text content holds the long description and ShortDescription is an attribute, as in
    /// &lt;Description ShortDescription="Q1"&gt;First quarter&lt;/Description&gt;.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public class PeriodSetDescription {
        
        private string _shortDescription;
        
        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}
