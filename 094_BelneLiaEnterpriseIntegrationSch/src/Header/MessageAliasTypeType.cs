/*
 * Holds one message alias for the Header namespace: a Name kept as an XSD normalizedString
 * attribute, a NamespaceID kept as a token attribute, and an IDReferenceType attribute. All three
 * are plain get/set pairs with no checks, so any value, including null, is stored as given.
 */
using System;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.Common;

using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    [Serializable()]
    [XmlType(TypeName = "MessageAliasTypeType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Header")]
    public class MessageAliasTypeType
    {
        private string name;

        private string namespaceID;

        private IDReferenceTypeType iDReferenceType;

        [XmlAttribute( AttributeName = "Name", DataType = "normalizedString")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [XmlAttribute( AttributeName = "NamespaceID", DataType = "token")]
        public string NamespaceID
        {
            get
            {
                return this.namespaceID;
            }
            set
            {
                this.namespaceID = value;
            }
        }

        /// <summary>
        /// The attribute name matches the property, and its text is whatever IDReferenceTypeType
        /// serializes to.
        /// </summary>
        [XmlAttribute( AttributeName = "IDReferenceType")]
        public IDReferenceTypeType IDReferenceType
        {
            get
            {
                return this.iDReferenceType;
            }
            set
            {
                this.iDReferenceType = value;
            }
        }
    }
}
