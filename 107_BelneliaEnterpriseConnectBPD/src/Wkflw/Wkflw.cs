/*
 * Defines the XML messages for review workflows and workflow state notifications, all in the Wkflw
 * namespace except the BPDHeader element. ReviewProcess and WorkflowStateNotification each pair a
 * header with a body. The review body leads through ReviewProcessDetails to a single
 * ReviewItemRef, with its status and list of reviews. The notification body carries submitter
 * properties together with query parameters and line items. Timestamps are small classes whose
 * attributes hold the qualifier, offset, zone and daylight flag, and whose element text holds the
 * DateTime itself. Paired ...Specified flags tell XmlSerializer whether the value-type attributes
 * they shadow are written.
 */
namespace Belnelia.EnterpriseConnect.BPD.Wkflw {
    using System.Xml.Serialization;


    /// <summary>
    /// Both ReviewItemRef and each individual Review use this type, so a change to it alters both
    /// places in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("ReviewStatus", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class ReviewStatus {
        
        public string Status { get; set; }
        
        public string Description { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("Submitter", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class Submitter {
        
        public string Name { get; set; }
        
        public string Comments { get; set; }
        
        public SubmitterSubmissionDateTime SubmissionDateTime { get; set; }
        
        public string Role { get; set; }
        
        public string ReviewerOpinion { get; set; }
        
        public string State { get; set; }
    }

    /// <summary>
    /// Serialized as an element whose text is the DateTime and whose attributes describe it. It has
    /// no XmlRoot, so it only appears nested inside Submitter.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    public class SubmitterSubmissionDateTime {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier { get; set; }
        
        /// <summary>
        /// XmlSerializer writes DateTimeQualifier only when this is true, and sets it to true when
        /// the attribute is read. Left false, the qualifier is dropped even if one was assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified { get; set; }
        
        /// <summary>
        /// UTCOffset and TimeZone are strings with no Specified partner. A null value simply omits
        /// the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone { get; set; }
        
        /// <summary>
        /// Being a bool, this defaults to false. It is emitted only when
        /// DaylightSavingsFlagSpecified is true, so an explicit false is lost unless that flag is
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified { get; set; }
        
        /// <summary>
        /// Written as xs:dateTime text. As a value type it is always emitted, so a timestamp that
        /// was never set still appears as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value { get; set; }
    }

    /// <summary>
    /// Wraps exactly one ReviewItemRef, and ReviewProcessBody in turn wraps this.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("ReviewProcessDetails", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class ReviewProcessDetails {
        
        public ReviewItemRef ReviewItemRef { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("ReviewItemRef", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class ReviewItemRef {
        
        public string ReviewItemID { get; set; }
        
        public string Type { get; set; }
        
        /// <summary>
        /// This Submitter is a plain string, unlike the Submitter class used in
        /// WorkflowStateNotificationProperties.
        /// </summary>
        public string Submitter { get; set; }
        
        /// <summary>
        /// Each timestamp has its own class with identical members, so they serialize alike but
        /// carry different XML type names.
        /// </summary>
        public ReviewItemRefSubmittedDateTime SubmittedDateTime { get; set; }
        
        public ReviewItemRefExpirationDateTime ExpirationDateTime { get; set; }
        
        public string Comment { get; set; }
        
        /// <summary>
        /// Has no Specified partner, so it is always written and reads back as false when absent.
        /// </summary>
        public bool IsInReview { get; set; }
        
        public ReviewStatus ReviewStatus { get; set; }
        
        public string TaskID { get; set; }
        
        /// <summary>
        /// Written as a Reviews wrapper element with one child per entry. IsNullable=false means
        /// null entries are not emitted as xsi:nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReviewCollection Reviews { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    public class ReviewItemRefSubmittedDateTime {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value { get; set; }
    }

    /// <summary>
    /// Same layout and Specified rules as ReviewItemRefSubmittedDateTime, but kept as a separate
    /// type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    public class ReviewItemRefExpirationDateTime {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("Review", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class Review {
        
        public string Reviewer { get; set; }
        
        public string Comment { get; set; }
        
        public ReviewLastUpdatedDateTime LastUpdatedDateTime { get; set; }
        
        public string TaskID { get; set; }
        
        public ReviewStatus ReviewStatus { get; set; }
    }

    /// <summary>
    /// Same layout and Specified rules as the other timestamp classes, used for
    /// Review.LastUpdatedDateTime.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    public class ReviewLastUpdatedDateTime {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("WorkflowLineItemAttribute", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class WorkflowLineItemAttribute {
        
        /// <summary>
        /// A free-form Name/Value pair. Nothing here checks whether names are unique within a line
        /// item.
        /// </summary>
        public string Name { get; set; }
        
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("WorkflowStateNotificationProperties", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class WorkflowStateNotificationProperties {
        
        public string NotificationType { get; set; }
        
        /// <summary>
        /// Plain string with no URL format check on read or write.
        /// </summary>
        public string ReportURL { get; set; }
        
        public Submitter Submitter { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("WorkflowStateNotificationDetails", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class WorkflowStateNotificationDetails {
        
        /// <summary>
        /// Serialized inside a WorkflowQueryParameters wrapper element. Null entries are not
        /// written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public WorkflowQueryParameterCollection WorkflowQueryParameters { get; set; }

        /// <summary>
        /// The two XmlArrayItem levels describe a jagged array. Level 0 names each inner array
        /// WorkflowLineItem, and NestingLevel=1 governs the WorkflowLineItemAttribute entries
        /// inside it, giving WorkflowLineItems &gt; WorkflowLineItem &gt;
        /// WorkflowLineItemAttribute. For example, inner arrays of 3 and 1 attributes produce two
        /// WorkflowLineItem elements with 3 and 1 children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkflowLineItem", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public WorkflowLineItemAttributeCollection WorkflowLineItems { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("WorkflowQueryParameter", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class WorkflowQueryParameter {
        
        public string Name { get; set; }
        
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("ReviewProcessBody", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class ReviewProcessBody {
        
        public ReviewProcessDetails ReviewProcessDetails { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("ReviewProcess", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class ReviewProcess {
        
        /// <summary>
        /// The header element is qualified with the Header namespace, while the body below stays in
        /// Wkflw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader { get; set; }
        
        public ReviewProcessBody ReviewProcessBody { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("WorkflowStateNotificationBody", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class WorkflowStateNotificationBody {
        
        public WorkflowStateNotificationProperties WorkflowStateNotificationProperties { get; set; }
        
        public WorkflowStateNotificationDetails WorkflowStateNotificationDetails { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("WorkflowStateNotification", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class WorkflowStateNotification {
        
        /// <summary>
        /// As in ReviewProcess, the header is in the Header namespace and the body is in Wkflw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader { get; set; }
        
        public WorkflowStateNotificationBody WorkflowStateNotificationBody { get; set; }
    }

    /// <summary>
    /// A standalone root form of one line item. WorkflowStateNotificationDetails produces the same
    /// XML shape from nested arrays rather than from this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Wkflw")]
    [System.Xml.Serialization.XmlRootAttribute("WorkflowLineItem", Namespace="http://www.belnelia.com/namespace/bpd/Wkflw", IsNullable=false)]
    public class WorkflowLineItem {
        
        /// <summary>
        /// Flattened with no wrapper: each array entry becomes a repeated
        /// WorkflowLineItemAttribute element directly under WorkflowLineItem.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WorkflowLineItemAttribute")]
        public WorkflowLineItemAttribute[] WorkflowLineItemAttribute { get; set; }
    }

    /// <summary>
    /// Each entry is a whole WorkflowLineItemAttribute array standing for one line item.
    /// XmlSerializer finds the item type through the typed int indexer and Add, and builds the
    /// collection by calling Add once per WorkflowLineItem element.
    /// </summary>
    public class WorkflowLineItemAttributeCollection : System.Collections.CollectionBase {
        
        /// <summary>
        /// The getter casts back safely because entries only enter through Add or this setter, and
        /// both are typed. An index outside 0..Count-1 throws from the inner ArrayList. The setter
        /// writes InnerList directly, so CollectionBase's OnSet and OnValidate hooks do not run.
        /// </summary>
        public WorkflowLineItemAttribute[] this[int idx] {
            get {
                return ((WorkflowLineItemAttribute[])(InnerList[idx]));
            }
            set {
                InnerList[idx] = value;
            }
        }
        
        /// <summary>
        /// Returns the zero-based slot the array was stored in, for example 0 for the first Add to
        /// an empty collection. A null array is accepted and stored as is.
        /// </summary>
        public int Add(WorkflowLineItemAttribute[] value) {
            return InnerList.Add(value);
        }
    }
}
