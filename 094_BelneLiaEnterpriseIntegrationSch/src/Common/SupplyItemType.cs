/*
 * Supply item with no members of its own; it reuses ActivityItemType under its own XML type name.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="SupplyItemType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class SupplyItemType : ActivityItemType
    {
    }
}
