/*
 * Container for produced materials, written as repeated MatlProd elements directly inside
 * MatlsProd. Its constructor is internal, so code outside the assembly gets an instance through
 * in-assembly code such as EquipmentActivityBaseType.MaterialsProduced.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="MaterialsProducedType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialsProducedType
    {
        private List<MaterialProducedType> materialProducedCollection;

        internal MaterialsProducedType()
        {
        }

        [XmlElement(Type=typeof(MaterialProducedType), ElementName="MatlProd", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<MaterialProducedType> MaterialProducedCollection
        {
            get
            {
                // The list is created on first read, so entries can be added immediately. An empty
                // list produces no MatlProd elements, and a null set through the setter is
                // replaced on the next read.
                if (this.materialProducedCollection == null)
                {
                    this.materialProducedCollection = new List<MaterialProducedType>();
                }
                return this.materialProducedCollection;
            }
            set
            {
                this.materialProducedCollection = value;
            }
        }
    }
}
