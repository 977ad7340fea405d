/*
 * Carries one reading as text, ValueString, together with its timestamp, declared DataType,
 * free-text OtherDataType and unit. The value stays a string whatever DataType says, so any
 * parsing is left to the code that reads the object. TimeStampValueTimeStamp supplies the
 * timestamp element: its DateTime is the element text, and the qualifier, UTC offset, time zone
 * and daylight-savings flag are attributes. The enum and bool attributes are emitted only when
 * their Specified flags are true.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class TimeStampValue {
        
        private TimeStampValueTimeStamp _timeStamp;
        
        private string _valueString;
        
        private DataTypeType _dataType;
        
        private string _otherDataType;
        
        private string _unitOfMeasure;

        public TimeStampValueTimeStamp TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                this._timeStamp = value;
            }
        }

        public string ValueString {
            get {
                return this._valueString;
            }
            set {
                this._valueString = value;
            }
        }

        public DataTypeType DataType {
            get {
                return this._dataType;
            }
            set {
                this._dataType = value;
            }
        }

        public string OtherDataType {
            get {
                return this._otherDataType;
            }
            set {
                this._otherDataType = value;
            }
        }

        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }

    /// <summary>
    /// Produces an element whose text is Value in xsd:dateTime form, with the qualifier, offset,
    /// zone and daylight flag as attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public class TimeStampValueTimeStamp {
        
        private DateTimeQualifierType _dateTimeQualifier;
        
        /// <summary>
        /// This flag is false by default, so an assigned DateTimeQualifier is dropped from the XML
        /// until the flag is set true; deserialization sets it true when the attribute is read.
        /// </summary>
        private bool _dateTimeQualifierSpecified;
        
        /// <summary>
        /// UTCOffset and TimeZone are plain strings, written as given and not checked here against
        /// Value or each other.
        /// </summary>
        private string _uTCOffset;
        
        private string _timeZone;
        
        private bool _daylightSavingsFlag;
        
        private bool _daylightSavingsFlagSpecified;
        
        private System.DateTime _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DateTimeQualifierType DateTimeQualifier {
            get {
                return this._dateTimeQualifier;
            }
            set {
                this._dateTimeQualifier = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return this._dateTimeQualifierSpecified;
            }
            set {
                this._dateTimeQualifierSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return this._uTCOffset;
            }
            set {
                this._uTCOffset = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this._timeZone;
            }
            set {
                this._timeZone = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return this._daylightSavingsFlag;
            }
            set {
                this._daylightSavingsFlag = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return this._daylightSavingsFlagSpecified;
            }
            set {
                this._daylightSavingsFlagSpecified = value;
            }
        }

        /// <summary>
        /// As a value type, Value is always emitted; an unset one serializes as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}
