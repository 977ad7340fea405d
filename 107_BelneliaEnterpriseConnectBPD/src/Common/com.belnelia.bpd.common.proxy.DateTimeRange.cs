/*
 * Bounds a time span by a start DateTimeType and an end DateTimeType, as an XML-serializable
 * record in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class DateTimeRange {
        
        private DateTimeType _fromDateTime;
        
        private DateTimeType _toDateTime;
        
        /// <summary>
        /// Setters store each end as given and nothing compares the two, so callers must supply a
        /// start and end that match.
        /// </summary>
        public DateTimeType FromDateTime {
            get {
                return this._fromDateTime;
            }
            set {
                this._fromDateTime = value;
            }
        }
        
        public DateTimeType ToDateTime {
            get {
                return this._toDateTime;
            }
            set {
                this._toDateTime = value;
            }
        }
    }
}
