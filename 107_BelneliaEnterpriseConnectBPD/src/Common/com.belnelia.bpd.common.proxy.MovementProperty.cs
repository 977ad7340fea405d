/*
 * Describes one movement property by ID, description and quantity, and keeps any unnamed child
 * elements, as an XML-serializable record in the common namespace. The properties are bare
 * accessors over their fields.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class MovementProperty {
        
        private string mID;
        
        private string mDescription;
        
        /// <summary>
        /// Left null when no quantity applies; XmlSerializer then writes no Quantity element.
        /// </summary>
        private Quantity mQuantity;
        
        private System.Xml.XmlElement[] _any;

        public string ID {
            get {
                return this.mID;
            }
            set {
                this.mID = value;
            }
        }
        
        public string Description {
            get {
                return this.mDescription;
            }
            set {
                this.mDescription = value;
            }
        }
        
        public Quantity Quantity {
            get {
                return this.mQuantity;
            }
            set {
                this.mQuantity = value;
            }
        }

        /// <summary>
        /// Gathers child elements that no other member matches when reading and writes them back
        /// unchanged, so a read-then-write cycle keeps them. It is null when none were found.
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
