/*
 * Carries two optional Header attributes, OriginalSourceContext and PublisherContext, both stored
 * as XSD normalizedString values without any checking.
 */
using System;

using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    [Serializable()]
    [XmlType(TypeName = "SecurityType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Header")]
    public class SecurityType
    {
        private string originalSourceContext;

        private string publisherContext;

        /// <summary>
        /// Being internal, this constructor means code outside the assembly cannot create the type
        /// with new.
        /// </summary>
        internal SecurityType()
        {
        }

        [XmlAttribute( AttributeName = "OriginalSourceContext", DataType = "normalizedString")]
        public string OriginalSourceContext
        {
            get
            {
                return this.originalSourceContext;
            }
            set
            {
                this.originalSourceContext = value;
            }
        }

        [XmlAttribute( AttributeName = "PublisherContext", DataType = "normalizedString")]
        public string PublisherContext
        {
            get
            {
                return this.publisherContext;
            }
            set
            {
                this.publisherContext = value;
            }
        }
    }
}
