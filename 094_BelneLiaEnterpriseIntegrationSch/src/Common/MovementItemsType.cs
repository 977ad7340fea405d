/*
 * Container of movement items, written as repeated MvmtItem elements inside MvmtItems. Its
 * constructor is internal, so in-assembly code such as ActivityItemBaseType.MovementItems creates
 * it.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="MovementItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MovementItemsType
    {
        private List<MovementItemType> movementItemCollection;

        internal MovementItemsType()
        {
        }

        [XmlElement(Type=typeof(MovementItemType), ElementName="MvmtItem", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<MovementItemType> MovementItemCollection
        {
            get
            {
                // Lazy creation keeps the getter from returning null, so callers can add items
                // without checking. A null set here is replaced with a new empty list on the next
                // read.
                if (this.movementItemCollection == null)
                {
                    this.movementItemCollection = new List<MovementItemType>();
                }
                return this.movementItemCollection;
            }
            set
            {
                this.movementItemCollection = value;
            }
        }
    }
}
