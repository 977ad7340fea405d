/*
 * Records one data quality verdict: a quality value, a reason ID, a description, an optional limit
 * flag, and any extra child elements the class does not name. It is a passive XmlSerializer record
 * in the common namespace. Only LimitFlag is optional in the XML, through its Specified companion,
 * and only Any takes content the class does not model.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class DataQualityRecord {
        
        /// <summary>
        /// An enum with no Specified companion, so XmlSerializer always writes it, as the enum's
        /// zero value if it was never set.
        /// </summary>
        private DataQualityType _dataQuality;
        
        private string _reasonID;
        
        private string _description;
        
        private DataQualityLimitFlagType _limitFlag;

        private bool _limitFlagSpecified;

        private System.Xml.XmlElement[] _any;

        public DataQualityType DataQuality {
            get {
                return this._dataQuality;
            }
            set {
                this._dataQuality = value;
            }
        }
        
        public string ReasonID {
            get {
                return this._reasonID;
            }
            set {
                this._reasonID = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public DataQualityLimitFlagType LimitFlag {
            get {
                return this._limitFlag;
            }
            set {
                this._limitFlag = value;
            }
        }

        /// <summary>
        /// When false, LimitFlag is not written. After a read, true means the element was present.
        /// Set it together with LimitFlag, or the limit flag is silently dropped on output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitFlagSpecified {
            get {
                return this._limitFlagSpecified;
            }
            set {
                this._limitFlagSpecified = value;
            }
        }

        /// <summary>
        /// Collects child elements that match no other member when reading and writes them back
        /// out, so unknown content survives a round trip. It stays null when there are none.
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
