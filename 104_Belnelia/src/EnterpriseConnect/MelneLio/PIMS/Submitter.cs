/*
 * Defines the XML shape of a submitter entry in a case item: name, role, state and free-text
 * comment fields, plus a submission timestamp stored as element text with optional qualifying
 * attributes.
 */
using System.Xml.Serialization;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class Submitter {
		
		public string Name;
		
		public string Comments;
		
		/// <summary>
		/// A null SubmissionDateTime omits the element; once set, its Value is always written, even
		/// if left at DateTime's default.
		/// </summary>
		public SubmitterSubmissionDateTime SubmissionDateTime;
		
		public string Role;
		
		public string ReviewerOpinion;
		
		public string State;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class SubmitterSubmissionDateTime {
		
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
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value;
	}
}
