/*
 * Describes an equipment requirement through equipment class and equipment identifiers, a
 * description, any number of quantities and nested requirement properties, all mapped to XML by
 * XmlSerializer. It uses plain arrays with XmlElement, so repeated children appear flat under this
 * element rather than inside a wrapper.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Sdr_Equipment_Requirement

    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class SdrEquipmentRequirement
    {
        #region Variables

        private string equipmentClassIDField;
        private string equipmentIDField;
        private string descriptionField;
        /// <summary>
        /// Arrays have a fixed length and are replaced whole through the setters, so adding an
        /// entry means building and assigning a new array.
        /// </summary>
        private Quantity[] quantityField;
        private SdrEquipmentRequirementProperty[] sdrEquipmentRequirementPropertyField;
        #endregion
        #region Properties


        /// <summary>
        /// EquipmentClassID and EquipmentID are independent strings, and this class requires
        /// neither of them.
        /// </summary>
        public string EquipmentClassID
        {
            get
            {
                return this.equipmentClassIDField;
            }
            set
            {
                this.equipmentClassIDField = value;
            }
        }

        public string EquipmentID
        {
            get
            {
                return this.equipmentIDField;
            }
            set
            {
                this.equipmentIDField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <summary>
        /// Each array entry is written as its own Quantity element in the Common namespace directly
        /// under this element. A null array or an empty array writes no Quantity elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity[] Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <summary>
        /// The entries become repeated SdrEquipmentRequirementProperty elements in PrdPln, placed
        /// next to the Quantity elements rather than grouped in a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrEquipmentRequirementProperty")]
        public SdrEquipmentRequirementProperty[] SdrEquipmentRequirementProperty
        {
            get
            {
                return this.sdrEquipmentRequirementPropertyField;
            }
            set
            {
                this.sdrEquipmentRequirementPropertyField = value;
            }
        }
        #endregion
    }
    #endregion
}
