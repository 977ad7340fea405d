/*
 * Wraps the facilities of a period, each written as a qualified Facility element in the
 * SupplyChain namespace.
 */
using System;
using BelneLia.Enterprise.Integration.Schemas;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BelneLia.Enterprise.Integration.Schemas.SupplyChain
{
    [Serializable()]
    [XmlType(TypeName = "FacilitiesType", Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain")]
    public class FacilitiesType
    {
        private List<FacilityType> facilityCollection;

        [XmlElement( Type = typeof( FacilityType), ElementName = "Facility", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.belnelia.com/namespace/bpd/2008/SupplyChain" )]
        public List<FacilityType> FacilityCollection
        {
            // Never returns null: the list is created on first read, so callers can iterate
            // without checking.
            get
            {
                if( this.facilityCollection == null )
                {
                    this.facilityCollection = new List<FacilityType>();
                }
                return this.facilityCollection;
            }
            set
            {
                this.facilityCollection = value;
            }
        }
    }
}
