/*
 * Describes a period by ID and description and by either a date-time range or a duration, or both.
 * It is an XML-serializable record in the common namespace whose setters only store references.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class Period {
        
        private string _periodID;
        
        private PeriodDescription _description;
        
        private DateTimeRange _dateTimeRange;
        
        private Duration _duration;

        public string PeriodID {
            get {
                return this._periodID;
            }
            set {
                this._periodID = value;
            }
        }
        
        /// <summary>
        /// A PeriodDescription, which carries its short form as an attribute and its text as
        /// element content.
        /// </summary>
        public PeriodDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Both DateTimeRange and Duration may be set at once. Nothing here checks that they agree,
        /// for example that a range one hour long carries a one-hour duration.
        /// </summary>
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
    }
}
