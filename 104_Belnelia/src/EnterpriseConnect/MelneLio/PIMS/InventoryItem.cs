/*
 * Defines the XML shapes for an inventory record and its parts. InventoryItem holds identifiers
 * plus opening, target and closing inventory blocks and a holding cost. ModificationStatus and its
 * timestamp record who last changed a record and whether it is flagged deleted. The three
 * inventory blocks share one layout of volume, mass, composition and property list. PrdPln types
 * reach the Common types through per-field XmlElement overrides, and the Specified flags gate
 * optional value-type fields.
 */
using System.Xml.Serialization;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class InventoryItem {
		
		public string MaterialID;
		
		public string LocationID;
		
		public MassOrVolumeBasisType MassOrVolumeBasis;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MassOrVolumeBasisSpecified;
		
		public string Comment;
		
		/// <summary>
		/// Written only when MaterialLotIDSpecified is true; otherwise the lot element is omitted,
		/// and reading a record without it leaves 0 here with the flag false.
		/// </summary>
		public int MaterialLotID;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MaterialLotIDSpecified;
		
		/// <summary>
		/// OpeningInventory, TargetInventory and ClosingInventory have no namespace override, so
		/// they are written in the PrdPln namespace; a null block is simply omitted.
		/// </summary>
		public OpeningInventory OpeningInventory;
		
		public TargetInventory TargetInventory;
		
		public ClosingInventory ClosingInventory;
		
		public HoldingCost HoldingCost;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public ModificationStatus ModificationStatus;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class TargetInventory {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public VolumeQuantity VolumeQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MassQuantity MassQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MaterialComposition MaterialComposition;
		
		/// <summary>
		/// Serialized as a MaterialProperties wrapper whose MaterialProperty children are in the
		/// Common namespace; IsNullable=false makes null entries be skipped rather than written as
		/// nil elements.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialProperty[] MaterialProperties;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class ClosingInventory {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public VolumeQuantity VolumeQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MassQuantity MassQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MaterialComposition MaterialComposition;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialProperty[] MaterialProperties;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class HoldingCost {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		/// <summary>
		/// The explicit Common namespace is needed because HoldingCost itself is in PrdPln; without
		/// it the range element would be written in PrdPln.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public NumericalQuantityRange NumericalQuantityRange;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class ModificationStatus {
		
		public string LastModifiedBy;
		
		public ModificationStatusLastModifiedDateTime LastModifiedDateTime;
		
		/// <summary>
		/// Omitted from output unless DeletedFlagSpecified is true, so an explicit false and an
		/// absent flag stay distinguishable.
		/// </summary>
		public bool DeletedFlag;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeletedFlagSpecified;
		
		/// <summary>
		/// On read, collects any child elements the other fields do not map, and writes them back
		/// out, so unknown extensions survive a read and write round trip.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	public class ModificationStatusLastModifiedDateTime {
		
		/// <summary>
		/// The qualifier and daylight flag are attributes gated by their Specified fields; the two
		/// string attributes are written whenever they are non-null.
		/// </summary>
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
		/// The timestamp is the element's own text, formatted and parsed by XmlSerializer as an
		/// xs:dateTime value; a missing or malformed value fails the read.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value;
	}
}
