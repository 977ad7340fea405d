using System;
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    /// <summary>
    /// Message header: business context, the sender's security contexts and the alias types the
    /// message's identifiers use.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "HeaderType", Namespace = Schema.Namespace)]
    public class HeaderType
    {
        [XmlElement(ElementName = "BusinessContext", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public BusinessContextTypeEnumType BusinessContext { get; set; }

        [XmlElement(ElementName = "Security", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public SecurityType Security { get; set; }

        [XmlElement(ElementName = "MessageAliasTypes", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public MessageAliasTypesType MessageAliasTypes { get; set; }
    }
}
