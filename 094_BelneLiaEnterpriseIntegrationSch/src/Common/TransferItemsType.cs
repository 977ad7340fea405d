/*
 * Wraps a list of transfer items, written as repeated TransferItem elements directly inside the
 * parent element, with no wrapper element for the list.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="TransferItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class TransferItemsType
    {
        private List<TransferItemType> transferItemCollection;

        [XmlElement(Type=typeof(TransferItemType), ElementName="TransferItem", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<TransferItemType> TransferItemCollection
        {
            get
            {
                // The list is created on first read, so entries can be added without a null check.
                // An empty list writes no TransferItem elements, and a null set through the setter
                // is replaced on the next read.
                if (this.transferItemCollection == null)
                {
                    this.transferItemCollection = new List<TransferItemType>();
                }
                return this.transferItemCollection;
            }
            set
            {
                this.transferItemCollection = value;
            }
        }
    }
}
