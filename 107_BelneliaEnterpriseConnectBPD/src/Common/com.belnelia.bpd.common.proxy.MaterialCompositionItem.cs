/*
 * Gives one material's share in a composition as a material ID and a numeric value, plus any child
 * elements the class does not name, as an XML-serializable record.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class MaterialCompositionItem {
        
        private string _materialID;

        /// <summary>
        /// Always written, as 0 when unset, since a double has no Specified companion here. No
        /// range such as 0 to 1 or 0 to 100 is enforced.
        /// </summary>
        private double _value;

        private System.Xml.XmlElement[] _any;

        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }

        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        /// <summary>
        /// Keeps child elements that match no other member when reading and writes them back, so
        /// extra content lasts through a round trip.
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
