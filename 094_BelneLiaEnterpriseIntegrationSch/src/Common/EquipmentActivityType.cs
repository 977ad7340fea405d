/*
 * Concrete equipment activity with no members of its own. Its internal constructor keeps direct
 * creation of this type within this assembly.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="EquipmentActivityType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class EquipmentActivityType : EquipmentActivityBaseType
    {
        internal EquipmentActivityType()
        {
        }
    }
}
