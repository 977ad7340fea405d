/*
 * Wraps a list of supply items, written as repeated SupplyItem elements directly inside the parent
 * element, with no wrapper element for the list.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="SupplyItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class SupplyItemsType
    {
        private List<SupplyItemType> supplyItemCollection;

        [XmlElement(Type=typeof(SupplyItemType), ElementName="SupplyItem", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<SupplyItemType> SupplyItemCollection
        {
            get
            {
                // The list is built on first read so items can be added at once. An empty list
                // writes no SupplyItem elements, and a null set through the setter is replaced on
                // the next read.
                if (this.supplyItemCollection == null)
                {
                    this.supplyItemCollection = new List<SupplyItemType>();
                }
                return this.supplyItemCollection;
            }
            set
            {
                this.supplyItemCollection = value;
            }
        }
    }
}
