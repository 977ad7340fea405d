/*
 * Wraps a list of demand items, written as repeated DemandItem elements directly inside the
 * parent; the list itself has no element of its own.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="DemandItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class DemandItemsType
    {
        private List<DemandItemType> demandItemCollection;

        [XmlElement(Type=typeof(DemandItemType), ElementName="DemandItem", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<DemandItemType> DemandItemCollection
        {
            get
            {
                // The list is built on first read so items can be added at once. An empty list
                // writes no DemandItem elements, and a null set through the setter becomes a new
                // empty list on the next read.
                if (this.demandItemCollection == null)
                {
                    this.demandItemCollection = new List<DemandItemType>();
                }
                return this.demandItemCollection;
            }
            set
            {
                this.demandItemCollection = value;
            }
        }
    }
}
