/*
 * Gives the end timestamp of a movement item, with the date-time as the element's text and the
 * qualifier, UTC offset, time zone and daylight-savings flag as attributes on it. It matches the
 * start and previous-event timestamp types field for field, yet it is a distinct class, so values
 * must be copied member by member between them.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    public class MovementTransactionItemEndDateTime {
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType dateTimeQualifierField;
        
        /// <summary>
        /// DateTimeQualifier appears as an attribute only while this is true. The serializer sets
        /// it on reading when the attribute is present.
        /// </summary>
        private bool dateTimeQualifierFieldSpecified;
        
        private string uTCOffsetField;
        
        /// <summary>
        /// UTCOffset and TimeZone are free strings, not parsed or checked against Value. A null one
        /// omits its attribute.
        /// </summary>
        private string timeZoneField;
        
        private bool daylightSavingsFlagField;
        
        /// <summary>
        /// Controls DaylightSavingsFlag the same way. Without it, a false flag and a missing
        /// attribute could not be told apart.
        /// </summary>
        private bool daylightSavingsFlagFieldSpecified;
        
        /// <summary>
        /// Written as the element's text in xsd:dateTime form, and defaults to DateTime.MinValue.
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
