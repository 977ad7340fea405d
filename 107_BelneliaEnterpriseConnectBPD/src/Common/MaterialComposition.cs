/*
 * Describes a material composition as one UnitOfMeasure, MaterialCompositionItem entries, and any
 * extra elements that no mapped member covers. On reading, XmlSerializer routes unrecognized child
 * elements into Any. On writing, it emits them after the mapped members, so unknown content
 * survives a round trip.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class MaterialComposition {
        
        private string _unitOfMeasure;
        
        private MaterialCompositionItemCollection _materialCompositionItem;
        
        private System.Xml.XmlElement[] _any;

        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }

        /// <summary>
        /// Entries are read and written under the element name MaterialCompositionItem.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialCompositionItem")]
        public MaterialCompositionItemCollection MaterialCompositionItem {
            get {
                return this._materialCompositionItem;
            }
            set {
                this._materialCompositionItem = value;
            }
        }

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
