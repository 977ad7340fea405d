/*
 * Describes one accounting boundary: a Type attribute, an Offset kept as an unparsed token string,
 * and a list of Period elements. AggregationValidator and HasNumericIds only look at boundaries
 * whose Type is Daily, reading their periods in list order.
 */
using System;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.Common;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.SupplyChain
{
    [Serializable()]
    [XmlType(TypeName = "AccountingBoundaryType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain")]
    public class AccountingBoundaryType
    {
        private AccountingBoundaryTypeType type;

        private string offset;

        private List<PeriodType> periodCollection;

        /// <summary>
        /// AggregationValidator compares this against Daily to decide whether the boundary's
        /// periods are checked at all.
        /// </summary>
        [XmlAttribute( AttributeName = "Type")]
        public AccountingBoundaryTypeType Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        [XmlAttribute( AttributeName = "Offset", DataType = "token")]
        public string Offset
        {
            get
            {
                return this.offset;
            }
            set
            {
                this.offset = value;
            }
        }

        [XmlElement( Type = typeof( PeriodType), ElementName = "Period", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public List<PeriodType> PeriodCollection
        {
            // Creates the list on first read, so a boundary with no Period elements yields an
            // empty list instead of null. Assigning null resets it to empty on the next read.
            get
            {
                if( this.periodCollection == null )
                {
                    this.periodCollection = new List<PeriodType>();
                }
                return this.periodCollection;
            }
            set
            {
                this.periodCollection = value;
            }
        }
    }
}
