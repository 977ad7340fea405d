/*
 * Wraps a list of economic items, written as repeated EconomicItem elements directly inside the
 * parent element, with no wrapper element for the list.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="EconomicItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EconomicItemsType
    {
        private List<EconomicItemType> economicItemCollection;

        [XmlElement(Type=typeof(EconomicItemType), ElementName="EconomicItem", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<EconomicItemType> EconomicItemCollection
        {
            get
            {
                // The list is created on first read, so entries can be added without a null check.
                // A null set through the setter is replaced by a new empty list the next time the
                // getter runs.
                if (this.economicItemCollection == null)
                {
                    this.economicItemCollection = new List<EconomicItemType>();
                }
                return this.economicItemCollection;
            }
            set
            {
                this.economicItemCollection = value;
            }
        }
    }
}
