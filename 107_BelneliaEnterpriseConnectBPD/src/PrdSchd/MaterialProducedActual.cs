/*
 * Represents one material-produced record for XmlSerializer, with the same members and mappings as
 * the material-consumed record: class, definition, lot and sub-lot IDs, description, location, a
 * reference string, a Quantity in the Common namespace, and repeated property entries. Each
 * property is a plain pass-through to its field. Null members are omitted when written, and no
 * rule connects the fields to one another.
 */
#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    
    
    /// <summary>
    /// The type's children are qualified with PrdSchd. The root name applies only when a
    /// MaterialProducedActual is serialized as a whole document, and IsNullable=false keeps xsi:nil
    /// off a null root.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("MaterialProducedActual", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialProducedActual {
        
        private string _materialClassID;
        
        private string _materialDefinitionID;
        
        /// <summary>
        /// An optional string that is independent of the sub-lot below. Setting one does not set,
        /// clear or check the other.
        /// </summary>
        private string _materialLotID;
        
        private string _materialSubLotID;
        
        private string _description;
        
        private string _location;
        
        /// <summary>
        /// Opaque reference text, written unchanged. No lookup or validation against segment
        /// responses happens here.
        /// </summary>
        private string _requiredByRequestedSegmentResponse;
        
        private Quantity _quantity;
        
        private MaterialProducedActualPropertyCollection _materialProducedActualProperty;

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
        /// Quantity is moved into the Common namespace while keeping its element name. A document
        /// that places it in PrdSchd leaves this property null after reading.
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
        /// Collection items become repeated MaterialProducedActualProperty elements with no
        /// enclosing wrapper, as long as XmlSerializer treats the collection type as a collection.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MaterialProducedActualProperty")]
        public MaterialProducedActualPropertyCollection MaterialProducedActualProperty {
            get {
                return this._materialProducedActualProperty;
            }
            set {
                this._materialProducedActualProperty = value;
            }
        }
    }
}
