/*
 * Process unit activity with no members of its own; it reuses everything from
 * EquipmentActivityType under its own XML type name.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="ProcessUnitActivityType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class ProcessUnitActivityType : EquipmentActivityType
    {
    }
}
