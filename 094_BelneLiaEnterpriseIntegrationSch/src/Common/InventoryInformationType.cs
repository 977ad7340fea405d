/*
 * Groups three inventory snapshots, opening, closing and target, each an InventoryItemsType
 * written under its own element name. None of them is created on read, so any of them may be null,
 * and a null one is absent from the XML.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="InventoryInformationType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class InventoryInformationType
    {
        private InventoryItemsType openingInventory;
        private InventoryItemsType closingInventory;
        private InventoryItemsType targetInventory;

        /// <summary>
        /// All three properties share one type and differ only in element name. Swapping two
        /// element names would swap the meaning of the data on read without any error.
        /// </summary>
        [XmlElement(Type=typeof(InventoryItemsType), ElementName="Opening", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public InventoryItemsType OpeningInventory
        {
            get
            {
                return this.openingInventory;
            }
            set
            {
                this.openingInventory = value;
            }
        }

        [XmlElement(Type=typeof(InventoryItemsType), ElementName="Closing", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public InventoryItemsType ClosingInventory
        {
            get
            {
                return this.closingInventory;
            }
            set
            {
                this.closingInventory = value;
            }
        }

        /// <summary>
        /// The target snapshot is independent of the opening and closing ones; nothing here derives
        /// one from the others.
        /// </summary>
        [XmlElement(Type=typeof(InventoryItemsType), ElementName="Target", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public InventoryItemsType TargetInventory
        {
            get
            {
                return this.targetInventory;
            }
            set
            {
                this.targetInventory = value;
            }
        }
    }
}
