/*
 * Defines the body of a plan comment update request. It is a flat list of case items, each pairing
 * a PlanCase (identifier, description and properties) with a Submitter. The case start time is
 * carried as an element whose text is the timestamp and whose attributes qualify it. All types
 * here are in the PrdPln namespace.
 */
using System.Xml.Serialization;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class ProductionPlanCommentUpdateRequestDetails {
		
		/// <summary>
		/// Each case item is written as a repeated ProductionPlanCommentUpdateRequestCaseItem
		/// element directly under the details element, with no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ProductionPlanCommentUpdateRequestCaseItem")]
		public ProductionPlanCommentUpdateRequestCaseItem[] ProductionPlanCommentUpdateRequestCaseItem;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class ProductionPlanCommentUpdateRequestCaseItem {
		
		public PlanCase PlanCase;
		
		public Submitter Submitter;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class PlanCase {
		
		/// <summary>
		/// A plain int without a Specified flag, so it is always written and reads as 0 when
		/// absent.
		/// </summary>
		public int CaseID;
		
		public string CaseDescription;
		
		public PlanCaseProperties PlanCaseProperties;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class PlanCaseProperties {
		
		public bool DisplayFlag;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DisplayFlagSpecified;
		
		/// <summary>
		/// CaseStartPeriod is free text and CaseStartDateTime a structured timestamp; both may be
		/// set, and nothing here keeps them consistent.
		/// </summary>
		public string CaseStartPeriod;
		
		public PlanCasePropertiesCaseStartDateTime CaseStartDateTime;
		
		public string CaseState;
		
		public string CaseFilePath;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class PlanCasePropertiesCaseStartDateTime {
		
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
		/// The text content is parsed and written as an xs:dateTime by XmlSerializer; the
		/// attributes above travel beside it and do not alter this value.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value;
	}
}
