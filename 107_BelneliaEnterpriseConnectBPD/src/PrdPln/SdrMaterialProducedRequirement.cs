/*
 * Describes a produced material requirement with the same identifier, location, description and
 * quantity members as the consumed form, and differs only in its nested property type,
 * SdrMaterialProducedRequirementProperty. Every member is a reference type, so XmlSerializer
 * leaves each one out of the XML when it is null, and a reader must expect any subset of them.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Sdr_Material_Produced_Requirement
    
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public class SdrMaterialProducedRequirement 
    {
        #region Variables

        /// <summary>
        /// The class, definition, lot and sub-lot identifiers are independent strings, and this
        /// class neither requires any of them nor checks that they are consistent with one another.
        /// </summary>
        private string materialClassIDField;

        private string materialDefinitionIDField;

        /// <summary>
        /// Like the consumed form, this keeps the lot identifier as a string, whereas InventoryItem
        /// holds MaterialLotID as an int.
        /// </summary>
        private string materialLotIDField;

        private string materialSubLotIDField;

        private string descriptionField;

        private string locationField;

        private Quantity[] quantityField;

        private SdrMaterialProducedRequirementProperty[] sdrMaterialProducedRequirementPropertyField;
        #endregion
        #region Properties


        public string MaterialClassID {
            get {
                return this.materialClassIDField;
            }
            set {
                this.materialClassIDField = value;
            }
        }

        public string MaterialDefinitionID {
            get {
                return this.materialDefinitionIDField;
            }
            set {
                this.materialDefinitionIDField = value;
            }
        }

        public string MaterialLotID {
            get {
                return this.materialLotIDField;
            }
            set {
                this.materialLotIDField = value;
            }
        }

        public string MaterialSubLotID {
            get {
                return this.materialSubLotIDField;
            }
            set {
                this.materialSubLotIDField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        /// <summary>
        /// Each Quantity entry becomes a sibling element in the Common namespace. Because there is
        /// no wrapper, the elements appear in the XML in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        /// <summary>
        /// These are repeated property elements in PrdPln. An empty array and a null array both
        /// produce no elements here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialProducedRequirementProperty")]
        public SdrMaterialProducedRequirementProperty[] SdrMaterialProducedRequirementProperty {
            get {
                return this.sdrMaterialProducedRequirementPropertyField;
            }
            set {
                this.sdrMaterialProducedRequirementPropertyField = value;
            }
        }
        #endregion
    }
    #endregion
}
