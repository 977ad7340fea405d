/*
 * Defines the properties part of a plan comment update request, which carries one BusinessContext
 * written in the Common namespace. The context holds identifier and descriptive strings, an
 * optional approval state, and an Any array for unmapped elements.
 */
using System.Xml.Serialization;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]    
    public class ProductionPlanCommentUpdateRequestProperties {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public BusinessContext BusinessContext;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]    
    public class BusinessContext {
		
		public string BusinessContextID;
		
		public string BusinessSubContextID;
		
		public string BusinessContextType;
		
		public string BusinessContextDescription;
		
		public string Location;
		
		/// <summary>
		/// Written only when ApprovalStateSpecified is true; otherwise no approval state element
		/// appears.
		/// </summary>
		public DocumentApprovalStateType ApprovalState;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ApprovalStateSpecified;
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
