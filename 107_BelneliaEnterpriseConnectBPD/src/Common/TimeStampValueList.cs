/*
 * Holds a series of text readings, ValueString, that share one timestamp, data type, optional
 * OtherDataType and unit, plus any unmapped extra elements. Unlike TimeStampValue, its timestamp
 * is typed DateTimeType rather than a nested attribute-bearing class. Its values are an array,
 * written as repeated ValueString elements with no wrapper. TimeStampValueListTimeStamp has the
 * same members and attributes as TimeStampValueTimeStamp under its own type name.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class TimeStampValueList {
        
        private DateTimeType _timeStamp;
        
        private string[] _valueString;
        
        private DataTypeType _dataType;
        
        private string _otherDataType;
        
        private string _unitOfMeasure;
        
        private System.Xml.XmlElement[] _any;

        public DateTimeType TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                this._timeStamp = value;
            }
        }

        /// <summary>
        /// Each array entry becomes one ValueString sibling element, and a null array writes none.
        /// Reading collects the entries back in document order, so three entries give three
        /// ValueString elements in a row and an array of length 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValueString")]
        public string[] ValueString {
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

        /// <summary>
        /// Child elements matching no member above are gathered here on reading and written back
        /// after the mapped members, so unknown content survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// Has the same shape as TimeStampValueTimeStamp: DateTime text with attributes, where the
    /// qualifier and daylight flag are emitted only when their Specified flags are true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public class TimeStampValueListTimeStamp {
        
        private DateTimeQualifierType _dateTimeQualifier;
        
        private bool _dateTimeQualifierSpecified;
        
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
        /// Written in xsd:dateTime form; as a value type it is always present, and it is
        /// DateTime.MinValue when unset.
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
