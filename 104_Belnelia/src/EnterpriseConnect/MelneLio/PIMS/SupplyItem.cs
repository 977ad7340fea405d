/*
 * Defines the XML shape of a supply record and the supporting types it shares with demand records:
 * cost and price blocks, a date-time range, volume and mass rates and a margin value. SupplyItem
 * mirrors the demand record field by field, with SupplyID in place of DemandID and SupplyCost in
 * place of DemandPrice. The value blocks each pair a double with a unit string and an optional
 * range. The PrdPln ones reach the Common range type through an explicit namespace override.
 */
using System.Xml.Serialization;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class SupplyCost {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		/// <summary>
		/// Needed because SupplyCost is in PrdPln. Dropping it would write the range in PrdPln,
		/// where a reader expecting the Common element would not map it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public NumericalQuantityRange NumericalQuantityRange;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class DemandPrice {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public NumericalQuantityRange NumericalQuantityRange;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class SupplyItem {
		
		/// <summary>
		/// Omitted on output unless RegisterIDSpecified is true, so code that sets a register
		/// number must also set that flag or the number is not written.
		/// </summary>
		public int RegisterID;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RegisterIDSpecified;
		
		public string MaterialID;
		
		public string SupplyID;
		
		public string SourceID;
		
		public string DestinationID;
		
		/// <summary>
		/// Always written, since it has no Specified partner; MassOrVolumeBasis next to it is
		/// written only when its flag is set.
		/// </summary>
		public SupplyDemandStateType SupplyDemandState;
		
		public MassOrVolumeBasisType MassOrVolumeBasis;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MassOrVolumeBasisSpecified;
		
		public string Comment;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public DateTimeRange DateTimeRange;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public VolumeQuantity VolumeQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public VolumeRate VolumeRate;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MassQuantity MassQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MassRate MassRate;
		
		/// <summary>
		/// No namespace override, so it is written in PrdPln, matching this type's own namespace.
		/// </summary>
		public SupplyCost SupplyCost;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MarginValue MarginValue;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MaterialComposition MaterialComposition;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialProperty[] MaterialProperties;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public ModificationStatus ModificationStatus;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class DateTimeRange {
		
		/// <summary>
		/// FromDateTime and ToDateTime are independent: either may be null and thus omitted, and
		/// nothing here checks that the start precedes the end.
		/// </summary>
		public DateTimeRangeFromDateTime FromDateTime;
		
		public DateTimeRangeToDateTime ToDateTime;
		
		/// <summary>
		/// Any child element other than FromDateTime or ToDateTime is captured here on read and
		/// emitted again on write.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class DateTimeRangeFromDateTime {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DateTimeQualifierType DateTimeQualifier;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified;
		
		/// <summary>
		/// Unlike the other timestamp types, the text is kept as a string, so it is copied verbatim
		/// without date parsing, and a malformed value is not rejected on read.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class DateTimeRangeToDateTime {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DateTimeQualifierType DateTimeQualifier;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified;
		
		/// <summary>
		/// Also a raw string, so comparing this end with FromDateTime means parsing both first.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class VolumeRate {
		
		/// <summary>
		/// VolumeRate, MassRate and MarginValue share one layout: Value is always written,
		/// UnitOfMeasure only when non-null, and the range is optional.
		/// </summary>
		public double Value;
		
		public string UnitOfMeasure;
		
		public NumericalQuantityRange NumericalQuantityRange;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class MassRate {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		public NumericalQuantityRange NumericalQuantityRange;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class MarginValue {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		public NumericalQuantityRange NumericalQuantityRange;
	}
}
