/*
 * Describes one material property by ID, description and quantity, and keeps any further child
 * elements it does not name. It is an XML-serializable record in the common namespace whose
 * setters only store values.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class MaterialProperty {
        
        private string _iD;
        
        private string _description;
        
        /// <summary>
        /// A null quantity is left out of the XML; the class does not require one.
        /// </summary>
        private Quantity _quantity;
        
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
        
        public Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }

        /// <summary>
        /// On reading, child elements with no matching member land here. On writing they are
        /// emitted again, so a record read and rewritten keeps content this class does not model.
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
