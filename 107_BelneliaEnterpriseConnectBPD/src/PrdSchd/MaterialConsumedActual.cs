/*
 * Represents one material-consumed record for XmlSerializer. It has the shape of the consumable
 * record plus lot and sub-lot identifiers. Strings map to same-named PrdSchd elements, Quantity
 * maps to an element in the Common namespace, and the property collection maps to repeated
 * MaterialConsumedActualProperty elements. No member derives or checks anything: the class only
 * holds what a caller sets or what the serializer reads, and null members are left out of the
 * output.
 */
#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    
    
    /// <summary>
    /// XmlRoot lets the class be serialized on its own as a MaterialConsumedActual document. When
    /// it is nested, the element name comes from the referencing member instead.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("MaterialConsumedActual", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialConsumedActual {
        
        private string _materialClassID;
        
        private string _materialDefinitionID;
        
        /// <summary>
        /// Lot and sub-lot are independent optional strings. Nothing requires a sub-lot to have a
        /// lot, or checks that they belong together.
        /// </summary>
        private string _materialLotID;
        
        private string _materialSubLotID;
        
        private string _description;
        
        private string _location;
        
        /// <summary>
        /// Kept as a plain string reference. It is written and read exactly as given, and no lookup
        /// against segment response IDs happens in this class.
        /// </summary>
        private string _requiredByRequestedSegmentResponse;
        
        private Quantity _quantity;
        
        private MaterialConsumedActualPropertyCollection _materialConsumedActualProperty;

        [System.Xml.Serialization.XmlElement("MaterialClassID")]
        public string MaterialClassID {
            get {
                return this._materialClassID;
            }
            set {
                this._materialClassID = value;
            }
        }

        public string MaterialDefinitionID {
            get {
                return this._materialDefinitionID;
            }
            set {
                this._materialDefinitionID = value;
            }
        }

        public string MaterialLotID {
            get {
                return this._materialLotID;
            }
            set {
                this._materialLotID = value;
            }
        }

        public string MaterialSubLotID {
            get {
                return this._materialSubLotID;
            }
            set {
                this._materialSubLotID = value;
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

        public string Location {
            get {
                return this._location;
            }
            set {
                this._location = value;
            }
        }

        public string RequiredByRequestedSegmentResponse {
            get {
                return this._requiredByRequestedSegmentResponse;
            }
            set {
                this._requiredByRequestedSegmentResponse = value;
            }
        }

        /// <summary>
        /// The element stays named Quantity but is qualified with the Common namespace. A Quantity
        /// element sent in PrdSchd is not matched and is ignored on read.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }

        /// <summary>
        /// Maps each item of the collection to its own MaterialConsumedActualProperty element, side
        /// by side with no wrapper, provided the collection type is one XmlSerializer handles as a
        /// collection.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MaterialConsumedActualProperty")]
        public MaterialConsumedActualPropertyCollection MaterialConsumedActualProperty {
            get {
                return this._materialConsumedActualProperty;
            }
            set {
                this._materialConsumedActualProperty = value;
            }
        }
    }
}
