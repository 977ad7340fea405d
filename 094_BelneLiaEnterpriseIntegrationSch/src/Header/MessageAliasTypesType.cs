/*
 * Wraps a list of message aliases, each written as a qualified MessageAliasType element in the
 * Header namespace directly inside this element.
 */
using System;
using BelneLia.Enterprise.Integration.Schemas;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    [Serializable()]
    [XmlType(TypeName = "MessageAliasTypesType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/Header")]
    public class MessageAliasTypesType
    {
        private List<MessageAliasTypeType> messageAliasTypeCollection;

        [XmlElement( Type = typeof( MessageAliasTypeType), ElementName = "MessageAliasType", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/Header" )]
        public List<MessageAliasTypeType> MessageAliasTypeCollection
        {
            // Creates the list on first read, so callers can Add without a null check. After the
            // setter assigns null, the next read returns a new empty list.
            get
            {
                if( this.messageAliasTypeCollection == null )
                {
                    this.messageAliasTypeCollection = new List<MessageAliasTypeType>();
                }
                return this.messageAliasTypeCollection;
            }
            set
            {
                this.messageAliasTypeCollection = value;
            }
        }
    }
}
