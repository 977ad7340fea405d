/*
 * Gives the start timestamp of a movement item, with the date-time as the element's text and its
 * qualifier, UTC offset, time zone and daylight-savings flag as attributes. Its members mirror the
 * end timestamp type exactly and only the class name differs, so code that fills both must set
 * each one separately.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    public class MovementTransactionItemStartDateTime {
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType dateTimeQualifierField;
        
        /// <summary>
        /// The serializer writes the DateTimeQualifier attribute only when this is true. Reading
        /// input that carries the attribute sets this to true, and otherwise it stays false.
        /// </summary>
        private bool dateTimeQualifierFieldSpecified;
        
        /// <summary>
        /// The offset and zone strings are stored as given and not reconciled with Value. A null
        /// one leaves its attribute out.
        /// </summary>
        private string uTCOffsetField;
        
        private string timeZoneField;
        
        private bool daylightSavingsFlagField;
        
        /// <summary>
        /// Pairs with DaylightSavingsFlag: the flag is written only when this is true, so setting
        /// the flag alone does not get it into the XML.
        /// </summary>
        private bool daylightSavingsFlagFieldSpecified;
        
        /// <summary>
        /// XmlText makes this the element body in xsd:dateTime form. Its DateTime.Kind decides
        /// whether an offset or Z suffix is written.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return this.dateTimeQualifierField;
            }
            set {
                this.dateTimeQualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return this.dateTimeQualifierFieldSpecified;
            }
            set {
                this.dateTimeQualifierFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return this.uTCOffsetField;
            }
            set {
                this.uTCOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return this.daylightSavingsFlagField;
            }
            set {
                this.daylightSavingsFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return this.daylightSavingsFlagFieldSpecified;
            }
            set {
                this.daylightSavingsFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
