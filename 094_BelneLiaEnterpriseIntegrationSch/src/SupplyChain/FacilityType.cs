/*
 * Describes one facility: a FacilityID attribute and optional child sections for supply, demand,
 * transfer, inventory, blend, process unit and requirement items. Unlike the collection getters in
 * this namespace, these getters never create anything, so an absent element reads as null and
 * callers such as AggregationValidator must test each section first. With IsNullable false, a null
 * section is left out on serialization instead of being written as a nil element.
 */
using System;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.Common;

using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.SupplyChain
{
    [Serializable()]
    [XmlType(TypeName = "FacilityType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain")]
    public class FacilityType
    {
        private string facilityID;

        private SupplyItemsType supplyItems;

        private DemandItemsType demandItems;

        private TransferItemsType transferItems;

        private InventoryInformationType inventoryItems;

        private BlendActivitiesType blendActivities;

        private ProcessUnitActivitiesType processUnitActivities;

        private EquipmentRequirementItemsType equipmentRequirementItems;

        private MaterialRequirementItemsType materialRequirementItems;

        /// <summary>
        /// Tagged with an alias whose Type is Equipment. This is also the ID that HasNumericIds
        /// tests for the first facility it finds.
        /// </summary>
        [Alias(Type="Equipment")]
        [XmlAttribute(AttributeName="FacilityID", DataType="token")]
         public string FacilityID
        {
            get
            {
                return this.facilityID;
            }
            set
            {
                this.facilityID = value;
            }
        }

        /// <summary>
        /// AggregationValidator keys each movement of these items by material, source and
        /// destination.
        /// </summary>
        [XmlElement( Type = typeof( SupplyItemsType), ElementName = "SupplyItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public SupplyItemsType SupplyItems
        {
            get
            {
                return this.supplyItems;
            }
            set
            {
                this.supplyItems = value;
            }
        }

        [XmlElement( Type = typeof( DemandItemsType), ElementName = "DemandItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public DemandItemsType DemandItems
        {
            get
            {
                return this.demandItems;
            }
            set
            {
                this.demandItems = value;
            }
        }

        /// <summary>
        /// These facility transfers share a per-period uniqueness check with the transfers held
        /// directly on the period.
        /// </summary>
        [XmlElement( Type = typeof( TransferItemsType), ElementName = "TransferItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public TransferItemsType TransferItems
        {
            get
            {
                return this.transferItems;
            }
            set
            {
                this.transferItems = value;
            }
        }

        /// <summary>
        /// Only the closing inventory inside this section is read by AggregationValidator, keyed by
        /// equipment and material.
        /// </summary>
        [XmlElement( Type = typeof( InventoryInformationType), ElementName = "InventoryItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public InventoryInformationType InventoryItems
        {
            get
            {
                return this.inventoryItems;
            }
            set
            {
                this.inventoryItems = value;
            }
        }

        /// <summary>
        /// AggregationValidator keys consumed materials by source and produced ones by destination,
        /// both under the activity's equipment.
        /// </summary>
        [XmlElement( Type = typeof( BlendActivitiesType), ElementName = "BlendActivities", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public BlendActivitiesType BlendActivities
        {
            get
            {
                return this.blendActivities;
            }
            set
            {
                this.blendActivities = value;
            }
        }

        /// <summary>
        /// Checked with the same keys as blend activities, and in the same key space, since the
        /// key's type comes from the material element.
        /// </summary>
        [XmlElement( Type = typeof( ProcessUnitActivitiesType), ElementName = "ProcessUnitActivities", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public ProcessUnitActivitiesType ProcessUnitActivities
        {
            get
            {
                return this.processUnitActivities;
            }
            set
            {
                this.processUnitActivities = value;
            }
        }

        /// <summary>
        /// AggregationValidator does not read this section or the material requirement items below.
        /// </summary>
        [XmlElement( Type = typeof( EquipmentRequirementItemsType), ElementName = "EquipmentRequirementItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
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

        [XmlElement( Type = typeof( MaterialRequirementItemsType), ElementName = "MaterialRequirementItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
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
    }
}
