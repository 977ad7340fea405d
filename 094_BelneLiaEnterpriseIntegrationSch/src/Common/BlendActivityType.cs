/*
 * Blend activity with no members of its own; it reuses everything from EquipmentActivityType under
 * its own XML type name.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="BlendActivityType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class BlendActivityType : EquipmentActivityType
    {
    }
}
