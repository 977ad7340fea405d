using System;
using System.Xml.Serialization;
using BelneLia.Enterprise.Integration.Schemas.Common;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    /// <summary>
    /// The business context of a message: its kind, the context and sub-context ids (for a plan,
    /// the solution and case), the location and the approval state.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "BusinessContextType", Namespace = Schema.Namespace)]
    public class BusinessContextTypeType
    {
        [XmlAttribute(AttributeName = "ApprovalState")]
        public DocumentApprovalStateType ApprovalState { get; set; }

        [XmlElement(ElementName = "BusinessContextType", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public BusinessContextTypeEnumType BusinessContextType { get; set; }

        [XmlElement(ElementName = "BusinessContextID", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public string BusinessContextID { get; set; }

        [XmlElement(ElementName = "BusinessSubContextID", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public string BusinessSubContextID { get; set; }

        [XmlElement(ElementName = "Location", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public string Location { get; set; }
    }
}
