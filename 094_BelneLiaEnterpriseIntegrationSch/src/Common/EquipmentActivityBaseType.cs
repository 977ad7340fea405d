/*
 * Abstract base for equipment activities, with all its elements in the Common namespace. It holds
 * an EquipID token attribute, produced and consumed material lists, equipment parameters and a
 * date-time range. The two material containers have internal constructors and are created lazily
 * here, so outside code reaches them through these getters. Parameters and range stay null until
 * set, and are omitted from the output while null. EquipmentActivityType is the concrete type,
 * with BlendActivityType and ProcessUnitActivityType below it.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="EquipmentActivityBaseType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class EquipmentActivityBaseType : ItemBaseType
    {
        private string equipmentID;
        private MaterialsProducedType materialsProduced;
        private MaterialsConsumedType materialsConsumed;
        private EquipmentParameterInformationType equipmentParameters;
        private DateTimeRangeType dateTimeRange;

        /// <summary>
        /// The constructor is internal, so only this assembly can add subclasses.
        /// </summary>
        internal EquipmentActivityBaseType()
        {
        }

        [XmlAttribute(AttributeName="EquipID", DataType="token"), Alias(Type="Equipment")]
        public string EquipmentID
        {
            get
            {
                return this.equipmentID;
            }
            set
            {
                this.equipmentID = value;
            }
        }

        [XmlElement(Type=typeof(MaterialsProducedType), ElementName="MatlsProd", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MaterialsProducedType MaterialsProduced
        {
            get
            {
                // Outside this assembly a MaterialsProducedType cannot be constructed, so callers
                // obtain it through this getter. The getter never returns null, so MatlsProd is
                // written on every serialization, even if no material was added.
                if (this.materialsProduced == null)
                {
                    this.materialsProduced = new MaterialsProducedType();
                }
                return this.materialsProduced;
            }
            set
            {
                this.materialsProduced = value;
            }
        }

        [XmlElement(Type=typeof(MaterialsConsumedType), ElementName="MatlsCons", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MaterialsConsumedType MaterialsConsumed
        {
            get
            {
                // Same lazy pattern as MatlsProd: a null assigned here is replaced by a fresh
                // empty container on the next read.
                if (this.materialsConsumed == null)
                {
                    this.materialsConsumed = new MaterialsConsumedType();
                }
                return this.materialsConsumed;
            }
            set
            {
                this.materialsConsumed = value;
            }
        }

        /// <summary>
        /// This property stays null until assigned. With IsNullable=false, a null value is left out
        /// rather than written as a nil element; DTRange below behaves the same way.
        /// </summary>
        [XmlElement(Type=typeof(EquipmentParameterInformationType), ElementName="EquipParam", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public EquipmentParameterInformationType EquipmentParameters
        {
            get
            {
                return this.equipmentParameters;
            }
            set
            {
                this.equipmentParameters = value;
            }
        }

        [XmlElement(Type=typeof(DateTimeRangeType), ElementName="DTRange", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public DateTimeRangeType DateTimeRange
        {
            get
            {
                return this.dateTimeRange;
            }
            set
            {
                this.dateTimeRange = value;
            }
        }
    }
}
