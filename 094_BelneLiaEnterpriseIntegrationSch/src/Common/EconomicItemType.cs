/*
 * Economic item that carries one QtyVal child on top of the members it inherits from ItemBaseType.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="EconomicItemType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EconomicItemType : ItemBaseType
    {
        private MeasureEconomicQuantityType quantityValue;

        [XmlElement(Type=typeof(MeasureEconomicQuantityType), ElementName="QtyVal", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureEconomicQuantityType QuantityValue
        {
            get
            {
                // The getter creates the quantity on first read, so it never returns null. As a
                // result, QtyVal is present whenever the item is serialized, even if no quantity
                // was ever set.
                if (this.quantityValue == null)
                {
                    this.quantityValue = new MeasureEconomicQuantityType();
                }
                return this.quantityValue;
            }
            set
            {
                this.quantityValue = value;
            }
        }
    }
}
