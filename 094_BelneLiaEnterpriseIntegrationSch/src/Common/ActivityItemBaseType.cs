/*
 * Abstract XML-serializable base for activity items, in the Common namespace. It adds three token
 * attributes, a transport-mode attribute and two child elements to ItemBaseType. MovementItems is
 * created on first read, so callers can add movement items without a null check. EconomicValues
 * stays null until something assigns it. ActivityItemType builds on this class, and the demand,
 * supply and transfer items derive from that.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="ActivityItemBaseType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public abstract class ActivityItemBaseType : ItemBaseType
    {
        private string materialID;
        private string itemID;
        private string groupID;
        private ModeOfTransportationType modeOfTransportation;
        private MovementItemsType movementItems;
        private MeasureEconomicValuesType economicValues;

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive from the class;
        /// ActivityItemType does so.
        /// </summary>
        internal ActivityItemBaseType()
        {
        }

        [XmlAttribute(DataType="token", AttributeName="MatlID"), Alias(Type="Material")]
        public string MaterialID
        {
            get
            {
                return this.materialID;
            }
            set
            {
                this.materialID = value;
            }
        }

        [XmlAttribute(DataType="token", AttributeName="ItemID")]
        public string ItemID
        {
            get
            {
                return this.itemID;
            }
            set
            {
                this.itemID = value;
            }
        }

        [XmlAttribute(DataType="token", AttributeName="GroupID")]
        public string GroupID
        {
            get
            {
                return this.groupID;
            }
            set
            {
                this.groupID = value;
            }
        }

        [XmlAttribute(AttributeName="ModeOfTrans")]
        public ModeOfTransportationType ModeOfTransportation
        {
            get
            {
                return this.modeOfTransportation;
            }
            set
            {
                this.modeOfTransportation = value;
            }
        }

        [XmlElement(Type=typeof(MovementItemsType), ElementName="MvmtItems", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MovementItemsType MovementItems
        {
            get
            {
                // The container is created on first read, so the getter never returns null. A null
                // assigned through the setter lasts only until the next read. Serialization reads
                // through this getter, so the MvmtItems element is written even when it holds no
                // items.
                if (this.movementItems == null)
                {
                    this.movementItems = new MovementItemsType();
                }
                return this.movementItems;
            }
            set
            {
                this.movementItems = value;
            }
        }

        /// <summary>
        /// This child is not created lazily. EconVals is left out of the output until a value is
        /// assigned, and IsNullable=false means no nil element is written in its place.
        /// </summary>
        [XmlElement(Type=typeof(MeasureEconomicValuesType), ElementName="EconVals", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureEconomicValuesType EconomicValues
        {
            get
            {
                return this.economicValues;
            }
            set
            {
                this.economicValues = value;
            }
        }
    }
}
