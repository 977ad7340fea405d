/*
 * Root element of a supply chain message: a Header followed by a list of AccountingBoundary
 * elements. AggregationValidator.Validate and HasNumericIds take an instance of this type and
 * start from its boundary list.
 */
using System;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.Header;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.SupplyChain
{
    [Serializable()]
    [XmlRoot(ElementName="SupplyChain", Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain", IsNullable = false)]
    public class SupplyChain
    {
        private HeaderType header;

        private List<AccountingBoundaryType> accountingBoundaryCollection;

        [XmlElement( Type = typeof( HeaderType), ElementName = "Header", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public HeaderType Header
        {
            get
            {
                // Reading Header never returns null: a missing header is replaced by a new empty
                // HeaderType. After such a read, serializing the object writes that empty Header
                // element.
                if( this.header == null )
                {
                    this.header = new HeaderType();
                }
                return this.header;
            }
            set
            {
                this.header = value;
            }
        }

        [XmlElement( Type = typeof( AccountingBoundaryType), ElementName = "AccountingBoundary", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public List<AccountingBoundaryType> AccountingBoundaryCollection
        {
            get
            {
                // Created on first read, so a document with no boundaries gives an empty list and
                // the validators simply find nothing.
                if( this.accountingBoundaryCollection == null )
                {
                    this.accountingBoundaryCollection = new List<AccountingBoundaryType>();
                }
                return this.accountingBoundaryCollection;
            }
            set
            {
                this.accountingBoundaryCollection = value;
            }
        }
    }
}
