using System;
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    /// <summary>
    /// Message header: domain namespace, sender, business context, the sender's security contexts and the alias types the
    /// message's identifiers use.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "HeaderType", Namespace = Schema.Namespace)]
    public class HeaderType
    {
        private DomainNamespaceType domainNamespace;
        private SenderInformationType senderInformation;
        private SecurityType security;

        [XmlElement(ElementName = "DomainNamespace", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public DomainNamespaceType DomainNamespace
        {
            get { return this.domainNamespace ?? (this.domainNamespace = new DomainNamespaceType()); }
            set { this.domainNamespace = value; }
        }

        [XmlElement(ElementName = "SenderInformation", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public SenderInformationType SenderInformation
        {
            get { return this.senderInformation ?? (this.senderInformation = new SenderInformationType()); }
            set { this.senderInformation = value; }
        }

        [XmlElement(ElementName = "BusinessContext", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public BusinessContextTypeType BusinessContext { get; set; }

        [XmlElement(ElementName = "Security", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public SecurityType Security
        {
            get { return this.security ?? (this.security = new SecurityType()); }
            set { this.security = value; }
        }

        [XmlElement(ElementName = "MessageAliasTypes", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public MessageAliasTypesType MessageAliasTypes { get; set; }
    }
}
