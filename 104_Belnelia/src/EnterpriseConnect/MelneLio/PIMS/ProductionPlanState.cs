/*
 * Maps a production plan state response to XML through XmlSerializer attributes.
 * ProductionPlanStateResponse is the root and holds a header and a body. The body holds properties
 * carrying a business context, plus an array of case items. Each case item has a plan case,
 * workflow details and a data quality record. The types sit in the PrdPln namespace, but fields
 * tagged with the Common or Header namespace are written and read in that namespace instead.
 * Fields without an attribute become elements named after the field itself.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
	using System.Xml.Serialization;
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class BlendRecipeRecipeComponents {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public MaterialComposition MaterialComposition;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute("ProductionPlanStateResponse", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanStateResponse {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public BPDHeader BPDHeader;
		
		public ProductionPlanStateResponseBody ProductionPlanStateResponseBody;
	}

    /// <summary>
    /// The XmlRoot name matters only when this type is serialized on its own; nested in the
    /// response, it takes the field's element name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute("ProductionPlanStateResponseBody", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanStateResponseBody {
		
		public ProductionPlanStateResponseProperties ProductionPlanStateResponseProperties;
		
		/// <summary>
		/// Written as a ProductionPlanStateResponseDetails wrapper whose children are named after
		/// the item type; because IsNullable is false, null entries are left out rather than
		/// written as nil elements.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public ProductionPlanStateResponseCaseItem[] ProductionPlanStateResponseDetails;
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute("ProductionPlanStateResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanStateResponseProperties {
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public BusinessContext BusinessContext;
	}
	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute("ProductionPlanStateResponseCaseItem", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanStateResponseCaseItem {
		public PlanCase PlanCase;
		public WorkFlowDetails WorkFlowDetails;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public DataQualityRecord DataQualityRecord;
	}
}
