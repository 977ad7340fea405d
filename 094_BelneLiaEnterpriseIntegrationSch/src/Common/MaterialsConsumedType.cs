/*
 * Container for consumed materials, written as repeated MatlCons elements directly inside
 * MatlsCons. Its constructor is internal, so code outside the assembly gets an instance through
 * in-assembly code such as EquipmentActivityBaseType.MaterialsConsumed.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="MaterialsConsumedType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialsConsumedType
    {
        private List<MaterialConsumedType> materialConsumedCollection;

        internal MaterialsConsumedType()
        {
        }

        [XmlElement(Type=typeof(MaterialConsumedType), ElementName="MatlCons", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<MaterialConsumedType> MaterialConsumedCollection
        {
            get
            {
                // The list is created on first read, so entries can be added immediately. An empty
                // list produces no MatlCons elements, and a null set through the setter is
                // replaced on the next read.
                if (this.materialConsumedCollection == null)
                {
                    this.materialConsumedCollection = new List<MaterialConsumedType>();
                }
                return this.materialConsumedCollection;
            }
            set
            {
                this.materialConsumedCollection = value;
            }
        }
    }
}
