/*
 * Concrete activity item that adds three optional child elements to what it inherits from
 * ActivityItemBaseType: equipment requirements, material requirements and date-time windows. None
 * of the three is created on read, so each stays null and is left out of the XML until set.
 * DemandItemType, SupplyItemType and TransferItemType derive from it.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// The class has no explicit constructor, so the compiler's public parameterless one chains to
    /// the internal base constructor. That is allowed only because both types are in the same
    /// assembly.
    /// </summary>
    [Serializable, XmlType(TypeName="ActivityItemType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class ActivityItemType : ActivityItemBaseType
    {
        private EquipmentRequirementItemsType equipmentRequirementItems;
        private MaterialRequirementItemsType materialRequirementItems;
        private DateTimeWindowItemsType dateTimeWindowItems;

        [XmlElement(Type=typeof(EquipmentRequirementItemsType), ElementName="EquipReqItems", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public EquipmentRequirementItemsType EquipmentRequirementItems
        {
            get
            {
                return this.equipmentRequirementItems;
            }
            set
            {
                this.equipmentRequirementItems = value;
            }
        }

        [XmlElement(Type=typeof(MaterialRequirementItemsType), ElementName="MatlReqItems", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MaterialRequirementItemsType MaterialRequirementItems
        {
            get
            {
                return this.materialRequirementItems;
            }
            set
            {
                this.materialRequirementItems = value;
            }
        }

        [XmlElement(Type=typeof(DateTimeWindowItemsType), ElementName="DateTimeWindowItems", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public DateTimeWindowItemsType DateTimeWindowItems
        {
            get
            {
                return this.dateTimeWindowItems;
            }
            set
            {
                this.dateTimeWindowItems = value;
            }
        }
    }
}
