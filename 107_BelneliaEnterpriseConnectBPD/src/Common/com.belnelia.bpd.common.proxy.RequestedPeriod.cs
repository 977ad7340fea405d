/*
 * Describes a requested period like Period does, with an ID, description, range and duration, and
 * also keeps any child elements it does not name. It is an XML-serializable record in the common
 * namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class RequestedPeriod {
        
        private string _periodID;

        /// <summary>
        /// Uses RequestedPeriodDescription, not PeriodDescription, so values cannot be assigned
        /// from a Period's Description without copying the fields.
        /// </summary>
        private RequestedPeriodDescription _description;
        
        private DateTimeRange _dateTimeRange;
        
        private Duration _duration;

        private System.Xml.XmlElement[] _any;


        public string PeriodID {
            get {
                return this._periodID;
            }
            set {
                this._periodID = value;
            }
        }

        public RequestedPeriodDescription Description {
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
        
        /// <summary>
        /// May be set alongside DateTimeRange; nothing reconciles the two.
        /// </summary>
        public Duration Duration {
            get {
                return this._duration;
            }
            set {
                this._duration = value;
            }
        }

        /// <summary>
        /// Unknown child elements are collected here when reading and written back when writing, so
        /// a request read and passed on keeps them. It is null when there are none.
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
}
