/*
 * A timestamp with descriptive attributes, used as PriceInformationLineItem.LastModifiedDate. The
 * date-time itself is the element's text, and DateTimeQualifier, UTCOffset, TimeZone and
 * DaylightSavingsFlag become attributes on the same element. DateTimeQualifier and
 * DaylightSavingsFlag follow the Specified pattern, while the two string attributes are simply
 * left out when null.
 */
using System.Xml.Serialization;
using System;
namespace Belnelia.EnterpriseConnect.BPD.Prc {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc")]
    public class PriceInformationLineItemLastModifiedDate {
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
        
        private bool _dateTimeQualifierSpecified;
        
        private string _uTCOffset;
        
        private string _timeZone;
        
        private bool _daylightSavingsFlag;
        
        private bool _daylightSavingsFlagSpecified;
        
        private System.DateTime _value;
        
        /// <summary>
        /// Written as an attribute only when DateTimeQualifierSpecified is true. After a read, that
        /// flag shows whether the attribute was present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return _dateTimeQualifier;
            }
            set {
                _dateTimeQualifier = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return _dateTimeQualifierSpecified;
            }
            set {
                _dateTimeQualifierSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return _uTCOffset;
            }
            set {
                _uTCOffset = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return _timeZone;
            }
            set {
                _timeZone = value;
            }
        }
        
        /// <summary>
        /// With DaylightSavingsFlagSpecified false the attribute is omitted, so true, false and
        /// absent are three distinct states in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return _daylightSavingsFlag;
            }
            set {
                _daylightSavingsFlag = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return _daylightSavingsFlagSpecified;
            }
            set {
                _daylightSavingsFlagSpecified = value;
            }
        }
        
        /// <summary>
        /// XmlText makes the DateTime the element's text content in xs:dateTime form. Having no
        /// Specified flag, an unset Value is written as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
    }
}
