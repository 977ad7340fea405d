/*
 * Describes one period within an accounting boundary: facilities, transfer items held at period
 * level, and recipe, economic and comment items, on top of whatever PeriodBaseType supplies. Each
 * section is an optional element that reads as null when absent and is left out when null.
 * AggregationValidator starts a fresh duplicate check for every period and reads only Facilities
 * and TransferItems; the recipe, economic and comment sections are not checked.
 */
using System;
using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.Common;

using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.SupplyChain
{
    [Serializable()]
    [XmlType(TypeName = "PeriodType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain")]
    public class PeriodType : PeriodBaseType
    {
        private FacilitiesType facilities;

        private TransferItemsType transferItems;

        private RecipeItemsType recipeItems;

        private EconomicItemsType economicItems;

        private CommentItemsType commentItems;

        /// <summary>
        /// May be null, so readers check it before reaching the facility list. HasNumericIds reads
        /// it from the first period without such a check.
        /// </summary>
        [XmlElement( Type = typeof( FacilitiesType), ElementName = "Facilities", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public FacilitiesType Facilities
        {
            get
            {
                return this.facilities;
            }
            set
            {
                this.facilities = value;
            }
        }

        /// <summary>
        /// Transfers at period level, as distinct from those inside a facility. Both kinds are
        /// checked together for repeats within the period.
        /// </summary>
        [XmlElement( Type = typeof( TransferItemsType), ElementName = "TransferItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public TransferItemsType TransferItems
        {
            get
            {
                return this.transferItems;
            }
            set
            {
                this.transferItems = value;
            }
        }

        /// <summary>
        /// Not visited by AggregationValidator, and neither are the economic and comment items
        /// below.
        /// </summary>
        [XmlElement( Type = typeof( RecipeItemsType), ElementName = "RecipeItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public RecipeItemsType RecipeItems
        {
            get
            {
                return this.recipeItems;
            }
            set
            {
                this.recipeItems = value;
            }
        }

        [XmlElement( Type = typeof( EconomicItemsType), ElementName = "EconomicItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public EconomicItemsType EconomicItems
        {
            get
            {
                return this.economicItems;
            }
            set
            {
                this.economicItems = value;
            }
        }

        [XmlElement( Type = typeof( CommentItemsType), ElementName = "CommentItems", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public CommentItemsType CommentItems
        {
            get
            {
                return this.commentItems;
            }
            set
            {
                this.commentItems = value;
            }
        }
    }
}
