/*
 * Carries one timestamp for the XML messages, written as element text in UTC, with attributes
 * describing the local time zone. The zone attributes start from the machine's current zone when
 * an instance is created. Each of the three timestamp setters recomputes the offset and daylight
 * flag from the stored value and marks the flag for output. DateTime exposes the stored value as
 * is, and UTCDateTime exposes it converted to universal time.
 */
using System;

namespace Belnelia.EnterpriseConnect.BPD.Common {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public partial class DateTimeType {
        private DateTimeQualifierType _dateTimeQualifier;
        /// <summary>
        /// This flag starts true, so the qualifier attribute is written, as its default value, even
        /// if it was never assigned. Only clearing DateTimeQualifierSpecified drops it.
        /// </summary>
        private bool _dateTimeQualifierSpecified = true;

        /// <summary>
        /// Only the whole-hour part of the offset is kept, computed at construction from the
        /// current moment. For example, an offset of minus eight hours gives "-8".
        /// </summary>
        private string _uTCOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours.ToString();

        private string _timeZone = System.TimeZone.CurrentTimeZone.StandardName;

        private bool _daylightSavingsFlag = System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(DateTime.Now);

        /// <summary>
        /// False until a timestamp setter or DaylightSavingsFlag is assigned, so a freshly
        /// constructed instance omits the daylight attribute.
        /// </summary>
        private bool _daylightSavingsFlagSpecified;

        private System.DateTime _value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DateTimeQualifierType DateTimeQualifier {
            get {
                return this._dateTimeQualifier;
            }
            set {
                this._dateTimeQualifier = value;
                this._dateTimeQualifierSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return this._dateTimeQualifierSpecified;
            }
            set {
                this._dateTimeQualifierSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return this._uTCOffset;
            }
            set {
                this._uTCOffset = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this._timeZone;
            }
            set {
                this._timeZone = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return this._daylightSavingsFlag;
            }
            set {
                this._daylightSavingsFlag = value;
                this._daylightSavingsFlagSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return this._daylightSavingsFlagSpecified;
            }
            set {
                this._daylightSavingsFlagSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                // Value is returned in UTC format
                return this._value.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture);
            }
            set {
                // XmlSerializer reads attributes before element text, so when a document is read
                // this setter runs last. It replaces the received UTCOffset and
                // DaylightSavingsFlag with values computed from this machine's zone, while
                // TimeZone keeps the received text. Text ending in Z parses to local time, and the
                // getter turns it back into UTC.
                this._value = System.Convert.ToDateTime(value, System.Globalization.CultureInfo.InvariantCulture);
                this._uTCOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(this._value).Hours.ToString();
                this._daylightSavingsFlag = System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(this._value);
                this._daylightSavingsFlagSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DateTime {
            get {
                return this._value;
            }
            set {
                this._value = value;
                this._uTCOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(this._value).Hours.ToString();
                this._daylightSavingsFlag = System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(this._value);
                this._daylightSavingsFlagSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime UTCDateTime {
            get {
                return this._value.ToUniversalTime();
            }
            set {
                this._value = value.ToLocalTime();
                this._uTCOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(this._value).Hours.ToString();
                this._daylightSavingsFlag = System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(this._value);
                this._daylightSavingsFlagSpecified = true;
            }
        }
    }
}
