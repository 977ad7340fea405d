/*
 * Maps production-planning XML messages onto plain objects for XmlSerializer. Only attributes
 * drive the mapping; there are no methods, no shared state and no required call order. Five
 * message types pair a BPDHeader, written in the Header namespace, with a body in the PrdPln
 * namespace. Most bodies hold a properties element and a list of case items. ProductionPlan
 * instead nests periods, activity lists and equipment, material, utility and recipe records, with
 * shared measures taken from the Common namespace. Bool fields ending in Specified decide whether
 * optional value-type members are written, and Any arrays hold elements that no typed member
 * claims.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
    #region Partial Class
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanCommentUpdateRequestBody
    {
        /// <summary>
        /// Written as a child element named after the field, in the class's PrdPln namespace. When
        /// the field is null on write, the element is left out. When the element is absent on read,
        /// the field stays null.
        /// </summary>
        public ProductionPlanCommentUpdateRequestProperties ProductionPlanCommentUpdateRequestProperties;

        /// <summary>
        /// Serialized as one wrapper element named ProductionPlanCommentUpdateRequestDetails, with
        /// one child per entry named after the item type. IsNullable = false makes null entries be
        /// skipped instead of written with xsi:nil. A null array writes no wrapper, and an empty
        /// array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public ProductionPlanCommentUpdateRequestCaseItem[] ProductionPlanCommentUpdateRequestDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanCommentUpdateRequest
    {
        /// <summary>
        /// The element namespace is overridden to Header, so a header element qualified with PrdPln
        /// would not match this field. On read it would leave BPDHeader null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public BPDHeader BPDHeader;

        /// <summary>
        /// No namespace override here, so the body element carries the PrdPln namespace of the
        /// enclosing type.
        /// </summary>
        public ProductionPlanCommentUpdateRequestBody ProductionPlanCommentUpdateRequestBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header", IsNullable = false)]
    public partial class BPDHeader
    {
        /// <summary>
        /// These three children take the Header namespace from BPDHeader's own XmlType. Only
        /// Security below is moved to Common.
        /// </summary>
        public DomainNamespace DomainNamespace;

        public SenderInformation SenderInformation;

        public RequestInformation RequestInformation;

        /// <summary>
        /// The element namespace differs from the header's, so Security must arrive qualified with
        /// the Common namespace to be read into this field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Security Security;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header", IsNullable = false)]
    public partial class DomainNamespace
    {
        public string NamespaceID;

        public string ConfigurationVersion;

        /// <summary>
        /// Being an enum, this member always has a value, so the serializer relies on
        /// IDReferenceTypeSpecified to decide whether to emit it.
        /// </summary>
        public IDReferenceTypeType IDReferenceType;

        /// <summary>
        /// XmlSerializer pairs this flag with IDReferenceType by name. With the flag false, the
        /// element is omitted even if IDReferenceType was set. Reading a message that contains the
        /// element sets the flag to true. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDReferenceTypeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header", IsNullable = false)]
    public partial class SenderInformation
    {
        public string Sender;

        public string SenderDocumentID;

        /// <summary>
        /// Carries its qualifiers as attributes and its timestamp as element text; see the class
        /// below.
        /// </summary>
        public SenderInformationSenderPublishDateTime SenderPublishDateTime;
    }


    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
    public partial class SenderInformationSenderPublishDateTime
    {
        /// <summary>
        /// Written as an attribute of the SenderPublishDateTime element, not as a child element. It
        /// is emitted only when DateTimeQualifierSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DateTimeQualifierType DateTimeQualifier;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified;

        /// <summary>
        /// String attributes need no Specified flag: a null string simply writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;

        /// <summary>
        /// Example: DaylightSavingsFlag = true with DaylightSavingsFlagSpecified = false writes no
        /// DaylightSavingsFlag attribute at all. The flag must be set true for the value to appear.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified;

        /// <summary>
        /// The element's text content is kept as a raw string, so whatever text arrives is stored
        /// without any date parsing or format check.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header", IsNullable = false)]
    public partial class RequestInformation
    {
        public string Requestor;

        public string RequestingDocumentID;

        /// <summary>
        /// Same attribute layout as SenderPublishDateTime, but its text is typed as DateTime rather
        /// than string.
        /// </summary>
        public RequestInformationRequestingDocumentSentDateTime RequestingDocumentSentDateTime;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
    public partial class RequestInformationRequestingDocumentSentDateTime
    {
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
        /// Unlike SenderInformationSenderPublishDateTime.Value, this text is parsed as an
        /// xs:dateTime. Text that does not parse makes deserialization fail instead of being
        /// stored.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public partial class Security
    {
        /// <summary>
        /// Both strings are plain child elements in the Common namespace and are omitted when null.
        /// </summary>
        public string OriginalSourceContext;

        public string PublisherContext;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateUpdateRequestProperties
    {
        /// <summary>
        /// BusinessContext is read only when qualified with the Common namespace. The same override
        /// appears on each properties type in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public BusinessContext BusinessContext;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateUpdateRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public BPDHeader BPDHeader;

        public ProductionPlanStateUpdateRequestBody ProductionPlanStateUpdateRequestBody;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateUpdateRequestBody
    {
        /// <summary>
        /// Same body layout as the comment-update body: a properties element followed by the
        /// wrapped case-item list.
        /// </summary>
        public ProductionPlanStateUpdateRequestProperties ProductionPlanStateUpdateRequestProperties;

        /// <summary>
        /// Yields a ProductionPlanStateUpdateRequestDetails wrapper holding
        /// ProductionPlanStateUpdateRequestCaseItem children, with null entries skipped on write.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public ProductionPlanStateUpdateRequestCaseItem[] ProductionPlanStateUpdateRequestDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateUpdateRequestCaseItem
    {
        /// <summary>
        /// Each case item carries plan, submitter and workflow data. Any of the three may be null,
        /// which leaves that element out.
        /// </summary>
        public PlanCase PlanCase;

        public Submitter Submitter;

        public WorkFlowDetails WorkFlowDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class WorkFlowDetails
    {
        /// <summary>
        /// The only member of WorkFlowDetails, written as a child element and omitted when null.
        /// </summary>
        public string JobIDType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateUpdateRequestDetails
    {
        /// <summary>
        /// XmlElement with an explicit name puts the case items straight under the root with no
        /// inner wrapper. Serialized as a root, this class therefore gives the same XML shape as
        /// the wrapped array in ProductionPlanStateUpdateRequestBody.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductionPlanStateUpdateRequestCaseItem")]
        public ProductionPlanStateUpdateRequestCaseItem[] ProductionPlanStateUpdateRequestCaseItem;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateInformationDetails
    {
        /// <summary>
        /// Same flat layout as ProductionPlanStateUpdateRequestDetails: repeated
        /// ProductionPlanStateInformationCaseItem elements directly under this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductionPlanStateInformationCaseItem")]
        public ProductionPlanStateInformationCaseItem[] ProductionPlanStateInformationCaseItem;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateInformationCaseItem
    {
        public PlanCase PlanCase;

        public Submitter Submitter;

        /// <summary>
        /// Stakeholder entries repeat directly inside the case item with no wrapper element.
        /// Example: two Stakeholder elements read into an array of length two. No Stakeholder
        /// element leaves the field null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Stakeholder")]
        public Stakeholder[] Stakeholder;

        public ActionProperties ActionProperties;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class Stakeholder
    {
        public string UserName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ActionProperties
    {
        /// <summary>
        /// State is free text; the serializer imposes no set of allowed values on it.
        /// </summary>
        public string State;

        /// <summary>
        /// An int with no Specified flag is always written. An unset Deadline goes out as 0, and a
        /// missing element on read also leaves 0, so 0 cannot be told apart from absent.
        /// </summary>
        public int Deadline;

        /// <summary>
        /// Written only when non-null, so Deadline can appear without a unit.
        /// </summary>
        public string DeadlineUOM;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateInformationBody
    {
        public ProductionPlanStateInformationProperties ProductionPlanStateInformationProperties;

        /// <summary>
        /// The wrapper element takes the field name, and each ProductionPlanStateInformationCaseItem
        /// inside it is one case entry, as in the standalone ProductionPlanStateInformationDetails
        /// type. Reshaping either side changes how the serializer maps the
        /// ProductionPlanStateInformationDetails element, so check any change by serializing and
        /// deserializing a sample message.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public ProductionPlanStateInformationCaseItem[] ProductionPlanStateInformationDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateInformationProperties
    {
        /// <summary>
        /// BusinessContext in the Common namespace, matching the other properties types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public BusinessContext BusinessContext;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateInformation
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public BPDHeader BPDHeader;

        /// <summary>
        /// Body element in PrdPln; its properties and wrapped case items are described on
        /// ProductionPlanStateInformationBody.
        /// </summary>
        public ProductionPlanStateInformationBody ProductionPlanStateInformationBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateRequestDetails
    {
        /// <summary>
        /// Flat repeated case items, the same pattern as the other standalone details types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductionPlanStateRequestCaseItem")]
        public ProductionPlanStateRequestCaseItem[] ProductionPlanStateRequestCaseItem;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateRequestCaseItem
    {
        /// <summary>
        /// A state request case item carries only the PlanCase, unlike the update and information
        /// case items.
        /// </summary>
        public PlanCase PlanCase;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateRequestProperties
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public BusinessContext BusinessContext;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateRequestBody
    {
        public ProductionPlanStateRequestProperties ProductionPlanStateRequestProperties;

        /// <summary>
        /// Wrapper ProductionPlanStateRequestDetails with ProductionPlanStateRequestCaseItem
        /// children, null entries skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public ProductionPlanStateRequestCaseItem[] ProductionPlanStateRequestDetails;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanStateRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public BPDHeader BPDHeader;

        /// <summary>
        /// The body's properties and case list follow the same layout as the other request bodies.
        /// </summary>
        public ProductionPlanStateRequestBody ProductionPlanStateRequestBody;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class UtilityDemandItem
    {
        /// <summary>
        /// RegisterID is emitted only when RegisterIDSpecified is true. Otherwise it is dropped
        /// even if non-zero.
        /// </summary>
        public int RegisterID;

        /// <summary>
        /// Set to true on read whenever a RegisterID element is present, so callers can tell a real
        /// 0 from a missing id.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegisterIDSpecified;

        public string UtilityID;

        public string DemandID;

        public string SourceID;

        public string DestinationID;

        /// <summary>
        /// This enum has no Specified flag, so it is always written. An unset field goes out as its
        /// default (zero) value.
        /// </summary>
        public SupplyDemandStateType SupplyDemandState;

        public string Comment;

        public UtilityUsage UtilityUsage;

        public UtilityPrice UtilityPrice;

        /// <summary>
        /// The margin element comes from the Common namespace; one in PrdPln would not bind here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MarginValue MarginValue;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class UtilityUsage
    {
        /// <summary>
        /// Always written because it is a double with no Specified flag. Example: an unset usage
        /// serializes its Value as 0.
        /// </summary>
        public double Value;

        public string UnitOfMeasure;

        /// <summary>
        /// The range child is read and written in the Common namespace, unlike Value and
        /// UnitOfMeasure, which stay in PrdPln.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public NumericalQuantityRange NumericalQuantityRange;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class UtilityPrice
    {
        /// <summary>
        /// Same layout as UtilityUsage: an always-written double, an optional unit string and a
        /// Common-namespace range.
        /// </summary>
        public double Value;

        public string UnitOfMeasure;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public NumericalQuantityRange NumericalQuantityRange;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlan
    {
        /// <summary>
        /// ProductionPlan is the full plan message. Like the request types, it pairs the
        /// Header-namespace BPDHeader with a PrdPln body.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public BPDHeader BPDHeader;

        public ProductionPlanBody ProductionPlanBody;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanBody
    {
        /// <summary>
        /// The plan body holds properties and details as single child objects, not as a wrapped
        /// array of case items.
        /// </summary>
        public ProductionPlanInformationProperties ProductionPlanInformationProperties;

        /// <summary>
        /// Unlike the other bodies, the details element maps to its own class. That class holds the
        /// repeated periods plus an Any catch-all.
        /// </summary>
        public ProductionPlanDetails ProductionPlanDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanInformationProperties
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public BusinessContext BusinessContext;

        public ProductionPlanProperties ProductionPlanProperties;

        /// <summary>
        /// Collects every child element that no typed member above claims. This includes a
        /// BusinessContext sent in the wrong namespace, which lands here instead of in
        /// BusinessContext. Serializing writes these elements back out, so unknown content survives
        /// a read-write round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanProperties
    {

        /// <summary>
        /// MassOrVolumeBasis is written only when MassOrVolumeBasisSpecified is true.
        /// </summary>
        public MassOrVolumeBasisType MassOrVolumeBasis;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified;

        /// <summary>
        /// Each default unit string is its own optional element, omitted when null.
        /// </summary>
        public string DefaultDurationUOM;

        public string DefaultVolumeQuantityUOM;

        public string DefaultMassQuantityUOM;

        public string DefaultVolumeRateUOM;

        public string DefaultMassRateUOM;

        public string DefaultCompositionUOM;

        public string DefaultMarginValueUOM;

        public string DefaultMaterialCostPriceUOM;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanDetails
    {
        /// <summary>
        /// Periods repeat directly inside ProductionPlanDetails with no extra wrapper. Each
        /// ProductionPlanPeriod element becomes one array entry, in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductionPlanPeriod")]
        public ProductionPlanPeriod[] ProductionPlanPeriod;

        /// <summary>
        /// Takes any details-level element other than ProductionPlanPeriod, so extra content is
        /// kept rather than lost on read.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class ProductionPlanPeriod
    {
        /// <summary>
        /// PeriodID has no Specified flag and is always written, 0 when unset.
        /// </summary>
        public int PeriodID;

        public string Description;

        /// <summary>
        /// DateTimeRange and Duration are both read from the Common namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public DateTimeRange DateTimeRange;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Duration Duration;

        /// <summary>
        /// Each activity list below is a wrapper named after its field, holding one element per
        /// entry named after the item type. A null list writes no wrapper, and null entries are
        /// skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public InventoryItem[] InventoryActivities;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public SupplyItem[] SupplyActivities;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public DemandItem[] DemandActivities;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public UtilitySupplyItem[] UtilitySupplyActivities;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public UtilityDemandItem[] UtilityDemandActivities;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public EquipmentActivity[] EquipmentActivities;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public BlendRecipe[] Recipes;

        /// <summary>
        /// Catches period-level elements not matched by the typed members above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public partial class Duration
    {
        /// <summary>
        /// Duration's class namespace is Common, so its own fields serialize in Common without
        /// per-field overrides.
        /// </summary>
        public double Value;
        public string UnitOfMeasure;

        /// <summary>
        /// Because the enclosing type is already in Common, this child lands in the same namespace
        /// that other classes reach through an explicit override.
        /// </summary>
        public NumericalQuantityRange NumericalQuantityRange;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class UtilitySupplyItem
    {

        /// <summary>
        /// Uses the same RegisterID/RegisterIDSpecified pairing as UtilityDemandItem.
        /// </summary>
        public int RegisterID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegisterIDSpecified;

        public string UtilityID;

        /// <summary>
        /// Where UtilityDemandItem has DemandID and UtilityPrice, this class has SupplyID and
        /// UtilityCost; the other members match.
        /// </summary>
        public string SupplyID;

        public string SourceID;

        public string DestinationID;

        /// <summary>
        /// Always written; there is no Specified flag for this enum.
        /// </summary>
        public SupplyDemandStateType SupplyDemandState;

        public string Comment;

        public UtilityUsage UtilityUsage;

        /// <summary>
        /// UtilityCost has the same three-part shape as UtilityPrice but maps to its own element
        /// name.
        /// </summary>
        public UtilityCost UtilityCost;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MarginValue MarginValue;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class UtilityCost
    {
        /// <summary>
        /// Always written; 0 when unset.
        /// </summary>
        public double Value;

        public string UnitOfMeasure;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public NumericalQuantityRange NumericalQuantityRange;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class EquipmentActivity
    {
        public string EquipmentID;

        /// <summary>
        /// Written only when MassOrVolumeBasisSpecified is true.
        /// </summary>
        public MassOrVolumeBasisType MassOrVolumeBasis;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified;

        /// <summary>
        /// Each list below has its own wrapper element. An equipment activity can therefore carry
        /// produced and consumed materials, parameters and utilities side by side.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public MaterialProduced[] MaterialsProduced;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public MaterialConsumed[] MaterialsConsumed;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public EquipmentParameter[] EquipmentParameters;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public UtilityProduced[] UtilitiesProduced;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public UtilityConsumed[] UtilitiesConsumed;

        /// <summary>
        /// Holds equipment-level elements not claimed by the typed members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class MaterialProduced
    {
        public string MaterialID;

        public string Description;

        /// <summary>
        /// Volume and mass quantity and rate are separate optional elements in the Common
        /// namespace. Any combination of them may be present, and each is null when absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeQuantity VolumeQuantity;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeRate VolumeRate;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassQuantity MassQuantity;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassRate MassRate;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MarginValue MarginValue;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialComposition MaterialComposition;

        /// <summary>
        /// Writes a MaterialProperties wrapper in PrdPln whose MaterialProperty children are in
        /// Common.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
        public MaterialProperty[] MaterialProperties;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class MaterialConsumed
    {
        public string MaterialID;

        public string Description;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeQuantity VolumeQuantity;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeRate VolumeRate;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassQuantity MassQuantity;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassRate MassRate;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MarginValue MarginValue;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialComposition MaterialComposition;

        /// <summary>
        /// MaterialConsumed repeats MaterialProperty elements directly, with no MaterialProperties
        /// wrapper, unlike MaterialProduced. XML shaped for one of the two classes does not fill
        /// the other's property array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialProperty", Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialProperty[] MaterialProperty;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class EquipmentParameter
    {
        public string ID;

        public string Description;

        /// <summary>
        /// The quantity element comes from the Common namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity Quantity;

        /// <summary>
        /// Keeps parameter-level elements not matched by the members above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class UtilityProduced
    {
        public string UtilityID;

        public string Description;

        /// <summary>
        /// Produced and consumed utilities reuse UtilityUsage, so they share its always-written
        /// Value.
        /// </summary>
        public UtilityUsage UtilityUsage;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MarginValue MarginValue;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class UtilityConsumed
    {
        public string UtilityID;

        public string Description;

        public UtilityUsage UtilityUsage;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MarginValue MarginValue;

        /// <summary>
        /// Keeps consumed-utility elements not matched by the members above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public partial class BlendRecipe
    {
        public string ProductID;

        public string RecipeType;

        /// <summary>
        /// RecipeID is an int with no Specified flag, so it is always written and reads as 0 when
        /// absent.
        /// </summary>
        public int RecipeID;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeQuantity VolumeQuantity;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public VolumeRate VolumeRate;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassQuantity MassQuantity;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MassRate MassRate;

        /// <summary>
        /// RecipeComponents stays in the PrdPln namespace, unlike the quantity elements above it.
        /// </summary>
        public BlendRecipeRecipeComponents RecipeComponents;

        /// <summary>
        /// Writes a ProductProperties wrapper in PrdPln whose MaterialProperty children are in
        /// Common, the same shape as MaterialProduced.MaterialProperties.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
        public MaterialProperty[] ProductProperties;

        /// <summary>
        /// Holds recipe-level elements not claimed by the typed members, so they are written back
        /// on serialization.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    #endregion
}
