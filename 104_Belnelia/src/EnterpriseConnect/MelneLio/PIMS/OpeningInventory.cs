/*
 * Defines the opening inventory block and the Common building blocks used across the plan records.
 * These are value-with-unit quantities, an optional numeric range, material composition lists, and
 * material properties with a typed quantity. The quantity types nest a NumericalQuantityRange for
 * bounds. Several types carry an Any array that holds unrecognized child elements so they
 * round-trip. OpeningInventory has the same four fields as the target and closing blocks.
 */
using System.Xml.Serialization;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class OpeningInventory {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public VolumeQuantity VolumeQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MassQuantity MassQuantity;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MaterialComposition MaterialComposition;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialProperty[] MaterialProperties;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class VolumeQuantity {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		/// <summary>
		/// No namespace override is needed here, since the element takes this type's own Common
		/// namespace, unlike the PrdPln cost types that must name it.
		/// </summary>
		public NumericalQuantityRange NumericalQuantityRange;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class NumericalQuantityRange {
		
		/// <summary>
		/// Minimum and Maximum are each written only when their Specified flag is true, so a range
		/// may give one bound, both or neither. An absent bound reads back as 0 with its flag
		/// false.
		/// </summary>
		public double Minimum;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MinimumSpecified;
		
		public double Maximum;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MaximumSpecified;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class MassQuantity {
		
		public double Value;
		
		public string UnitOfMeasure;
		
		public NumericalQuantityRange NumericalQuantityRange;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class MaterialComposition {
		
		public string UnitOfMeasure;
		
		/// <summary>
		/// The explicit element name flattens the array into repeated MaterialCompositionItem
		/// elements directly under MaterialComposition, with no wrapper element; a null array
		/// writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("MaterialCompositionItem")]
		public MaterialCompositionItem[] MaterialCompositionItem;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class MaterialCompositionItem {
		
		public string MaterialID;
		
		/// <summary>
		/// Value has no Specified flag, so it is always written and reads as 0 when the element is
		/// missing.
		/// </summary>
		public double Value;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class MaterialProperty {
		
		public string ID;
		
		public string Description;
		
		public Quantity Quantity;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class Quantity {
		
		/// <summary>
		/// Held as text rather than a number, so a caller needing a numeric value must parse it.
		/// DataType beside it has no Specified flag and is always written.
		/// </summary>
		public string ValueString;
		
		public DataTypeType DataType;
		
		public string OtherDataType;
		
		public string UnitOfMeasure;
		
		public NumericalQuantityRange NumericalQuantityRange;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
