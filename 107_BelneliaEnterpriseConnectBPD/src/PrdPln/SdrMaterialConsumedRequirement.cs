/*
 * Describes a consumed material requirement, identifying the material by class, definition, lot
 * and sub-lot identifiers, with a location, a description, a flat list of quantities and nested
 * property entries. XmlSerializer writes each string as a PrdPln child element and omits it when
 * null. SdrMaterialProducedRequirement has the same members, except for the type of its property
 * entries.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Sdr_Material_Consumed_Requirement

    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public class SdrMaterialConsumedRequirement 
    {
        #region Variables

        private string materialClassIDField;

        private string materialDefinitionIDField;

        /// <summary>
        /// The lot identifier is a string here, while InventoryItem stores MaterialLotID as an int,
        /// so values passed between the two need conversion.
        /// </summary>
        private string materialLotIDField;

        private string materialSubLotIDField;

        private string descriptionField;

        /// <summary>
        /// Location is free text, and nothing in this class checks it against any list of
        /// locations.
        /// </summary>
        private string locationField;

        private Quantity[] quantityField;

        private SdrMaterialConsumedRequirementProperty[] sdrMaterialConsumedRequirementPropertyField;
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
        /// This is written as repeated Quantity elements in the Common namespace directly under
        /// this element, with no wrapper. XmlElementAttribute is the same attribute as XmlElement,
        /// written under its full name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        /// <summary>
        /// Property entries are repeated SdrMaterialConsumedRequirementProperty elements in PrdPln,
        /// and changing them means assigning a new array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialConsumedRequirementProperty")]
        public SdrMaterialConsumedRequirementProperty[] SdrMaterialConsumedRequirementProperty {
            get {
                return this.sdrMaterialConsumedRequirementPropertyField;
            }
            set {
                this.sdrMaterialConsumedRequirementPropertyField = value;
            }
        }
        #endregion
    }
    #endregion
}
