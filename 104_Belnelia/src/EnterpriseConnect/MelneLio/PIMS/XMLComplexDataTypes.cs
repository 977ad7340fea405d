/*
 * Holds a data quality record, a wrapper for plan state case items, and a description of a process
 * item data source; each can be serialized as its own XML root element.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
	using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("DataQualityRecord", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
	public class DataQualityRecord {
		
		public DataQualityType DataQuality;
		
		public string ReasonID;
		
		public string Description;
		
		public DataQualityLimitFlagType LimitFlag;
		
		/// <summary>
		/// XmlSerializer writes LimitFlag only when this is true, and sets it to true when reading
		/// finds the element, so leaving it false omits LimitFlag from the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LimitFlagSpecified;

		/// <summary>
		/// Collects child elements that match no field when reading and writes them out again, so
		/// unknown extensions survive a read and write cycle.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPlanStateResponseDetails", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanStateResponseDetails {
		
		[System.Xml.Serialization.XmlElementAttribute("ProductionPlanStateResponseCaseItem")]
		public ProductionPlanStateResponseCaseItem[] ProductionPlanStateResponseCaseItem;
	}
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute("ProcessItemDataSource", Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
	public class ProcessItemDataSource {
		
		public string SourceID;
		
		public string UTCOffset;
		
		public string TimeZone;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
    }
}
