using System;
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    /// <summary>
    /// The namespace the message's identifiers belong to, and its configuration version.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "DomainNamespaceType", Namespace = Schema.Namespace)]
    public class DomainNamespaceType
    {
        [XmlElement(ElementName = "NamespaceID", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public string NamespaceID { get; set; }

        [XmlElement(ElementName = "ConfigurationVersion", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public string ConfigurationVersion { get; set; }
    }
}
