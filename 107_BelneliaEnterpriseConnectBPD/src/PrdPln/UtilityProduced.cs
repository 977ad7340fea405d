/*
 * Records a utility an equipment activity produces, by ID, description, a usage amount and a
 * margin, mapped by XmlSerializer to a UtilityProduced element. Its members match UtilityConsumed,
 * and Any preserves child elements that no member maps.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("UtilityProduced", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class UtilityProduced {
        
        private string _utilityID;
        
        private string _description;
        
        /// <summary>
        /// UtilityUsage stays in the PrdPln namespace; only MarginValue below is moved to Common.
        /// </summary>
        private UtilityUsage _utilityUsage;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MarginValue _marginValue;
        
        private System.Xml.XmlElement[] _any;
        
        public string UtilityID {
            get {
                return this._utilityID;
            }
            set {
                this._utilityID = value;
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
        
        public UtilityUsage UtilityUsage {
            get {
                return this._utilityUsage;
            }
            set {
                this._utilityUsage = value;
            }
        }
        
        /// <summary>
        /// Written in the Common namespace and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MarginValue MarginValue {
            get {
                return this._marginValue;
            }
            set {
                this._marginValue = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement receives every unmatched child element when reading and writes it back
        /// when serializing.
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
