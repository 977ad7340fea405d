/*
 * Holds one named equipment parameter, an ID, a description and a quantity, mapped by
 * XmlSerializer to an EquipmentParameter element. Any collects child elements that have no
 * matching member, so unknown content round-trips.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentParameter", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class EquipmentParameter {
        
        /// <summary>
        /// ID and Description are plain strings, omitted when null and never validated.
        /// </summary>
        private string _iD;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
        
        private System.Xml.XmlElement[] _any;
        
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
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
        
        /// <summary>
        /// The Quantity element goes in the Common namespace rather than PrdPln.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement gathers every unmatched child element on reading and writes it back on
        /// serialization.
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
