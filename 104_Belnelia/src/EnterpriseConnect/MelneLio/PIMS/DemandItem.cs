/*
 * Maps one demand record of a production plan to and from XML through XmlSerializer. The record
 * element and its plain fields sit in the PrdPln namespace, while the shared quantity, range,
 * composition and status types are written in the Common namespace through per-field overrides.
 * Each bool field marked XmlIgnore pairs with the value-type field of the same stem and decides
 * whether that field is written at all.
 */
using System.Xml.Serialization;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class DemandItem {
		
		public int RegisterID;
		
		/// <summary>
		/// XmlSerializer writes RegisterID only while this is true, and sets it to true when the
		/// element is present on read. A register number left at 0 is therefore omitted unless this
		/// flag is set.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RegisterIDSpecified;
		
		public string MaterialID;
		
		public string DemandID;
		
		public string SourceID;
		
		public string DestinationID;
		
		/// <summary>
		/// Has no Specified partner, so it is always written, even at the enum's default value,
		/// while MassOrVolumeBasis below is gated by its flag.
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
		
		public DemandPrice DemandPrice;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MarginValue MarginValue;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MaterialComposition MaterialComposition;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialProperty[] MaterialProperties;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public ModificationStatus ModificationStatus;
	}
}
