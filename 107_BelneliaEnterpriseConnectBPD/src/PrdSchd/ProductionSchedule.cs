/*
 * Defines the object tree that XmlSerializer maps to a production schedule document.
 * ProductionSchedule pairs a header from the Header namespace with a body. The body holds
 * schedule-level properties and a details part, and the details part holds the production
 * requests, each with its segment requirements and responses. Every class is a set of plain field
 * accessors with no logic, so building or reading a schedule means walking this tree and checking
 * each level for null yourself. The XmlAnyElement arrays on the properties, details and request
 * classes keep unmapped child elements, so content these classes do not model can survive a
 * read-write cycle.
 */
#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    using Belnelia.EnterpriseConnect.BPD.Header;
    
    
    /// <summary>
    /// Root of the schedule document. XmlRoot gives the element name used when the whole schedule
    /// is serialized, and IsNullable=false keeps xsi:nil off a null root.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionSchedule", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionSchedule {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private ProductionScheduleBody _productionScheduleBody;

        /// <summary>
        /// Only the namespace is overridden: the header element keeps the name BPDHeader but is
        /// qualified with the Header namespace, unlike its PrdSchd sibling.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }

        /// <summary>
        /// Unattributed, so it is written as a ProductionScheduleBody element in PrdSchd, and
        /// omitted entirely when null.
        /// </summary>
        public ProductionScheduleBody ProductionScheduleBody {
            get {
                return this._productionScheduleBody;
            }
            set {
                this._productionScheduleBody = value;
            }
        }
    }
    
    /// <summary>
    /// Sits between the root and its content and splits the schedule into properties and details.
    /// Both are nullable references that a reader must check.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionScheduleBody", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionScheduleBody {
        
        private ProductionScheduleProperties _productionScheduleProperties;
        
        private ProductionScheduleDetails _productionScheduleDetails;

        public ProductionScheduleProperties ProductionScheduleProperties {
            get {
                return this._productionScheduleProperties;
            }
            set {
                this._productionScheduleProperties = value;
            }
        }

        public ProductionScheduleDetails ProductionScheduleDetails {
            get {
                return this._productionScheduleDetails;
            }
            set {
                this._productionScheduleDetails = value;
            }
        }
    }
    
    /// <summary>
    /// Schedule-level metadata: identifying strings, three DateTimeType values and a default unit
    /// string. Nothing compares StartDateTime with EndDateTime or checks that PublishedDate is set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionScheduleProperties", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionScheduleProperties {
        
        private string _iD;
        
        private string _description;
        
        private string _location;
        
        private DateTimeType _publishedDate;
        
        private DateTimeType _startDateTime;
        
        private DateTimeType _endDateTime;
        
        private string _equipmentElementLevel;
        
        private string _defaultProductionQuantityUOM;
        
        private System.Xml.XmlElement[] _any;

        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        public string Location {
            get {
                return this._location;
            }
            set {
                this._location = value;
            }
        }

        public DateTimeType PublishedDate {
            get {
                return this._publishedDate;
            }
            set {
                this._publishedDate = value;
            }
        }

        public DateTimeType StartDateTime {
            get {
                return this._startDateTime;
            }
            set {
                this._startDateTime = value;
            }
        }

        public DateTimeType EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                this._endDateTime = value;
            }
        }

        public string EquipmentElementLevel {
            get {
                return this._equipmentElementLevel;
            }
            set {
                this._equipmentElementLevel = value;
            }
        }

        public string DefaultProductionQuantityUOM {
            get {
                return this._defaultProductionQuantityUOM;
            }
            set {
                this._defaultProductionQuantityUOM = value;
            }
        }

        /// <summary>
        /// With no element name given, this catches every child element that does not bind to a
        /// member above, including a known element in the wrong namespace. Those elements are
        /// written back on serialization, so unknown content is preserved rather than lost.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the list of production requests for the schedule, plus any extra child elements that
    /// the serializer does not recognize.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionScheduleDetails", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionScheduleDetails {
        
        private ProductionRequestCollection _productionRequest;
        
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Items are written as repeated ProductionRequest elements straight inside the details
        /// element, with no wrapper, provided the collection type is one XmlSerializer treats as a
        /// collection.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ProductionRequest")]
        public ProductionRequestCollection ProductionRequest {
            get {
                return this._productionRequest;
            }
            set {
                this._productionRequest = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
    }
    
    /// <summary>
    /// One production request: IDs and rules, a time window, an optional priority, and the segment
    /// requirements and responses that belong to it. Unmapped children are collected in Any.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionRequest", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionRequest {
        
        private string _iD;
        
        private string _description;
        
        /// <summary>
        /// The property name ends in ID but holds a collection, and each item is written as its own
        /// ProductProductionRuleID element.
        /// </summary>
        private ProductProductionRuleCollection _productProductionRuleID;
        
        private DateTimeType _startDateTime;
        
        private DateTimeType _endDateTime;
        
        /// <summary>
        /// An int cannot be null, so whether Priority appears in the XML depends on
        /// PrioritySpecified, not on this field's value.
        /// </summary>
        private int _priority;
        
        private bool _prioritySpecified;
        
        private SegmentRequirementCollection _segmentRequirement;
        
        private SegmentResponseCollection _segmentResponse;
        
        private System.Xml.XmlElement[] _any;

        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ProductProductionRuleID")]
        public ProductProductionRuleCollection ProductProductionRuleID {
            get {
                return this._productProductionRuleID;
            }
            set {
                this._productProductionRuleID = value;
            }
        }

        public DateTimeType StartDateTime {
            get {
                return this._startDateTime;
            }
            set {
                this._startDateTime = value;
            }
        }

        public DateTimeType EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                this._endDateTime = value;
            }
        }

        public int Priority {
            get {
                return this._priority;
            }
            set {
                this._priority = value;
            }
        }

        /// <summary>
        /// XmlSerializer pairs a bool named PrioritySpecified with Priority. If Priority is 3 but
        /// this flag is false, no Priority element is written. Reading a document that contains
        /// Priority 3 sets Priority to 3 and this flag to true, and when the element is absent the
        /// flag stays false and Priority stays 0. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrioritySpecified {
            get {
                return this._prioritySpecified;
            }
            set {
                this._prioritySpecified = value;
            }
        }

        /// <summary>
        /// Requirements are written as repeated SegmentRequirement elements with no wrapper, ahead
        /// of any responses for the same request.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SegmentRequirement")]
        public SegmentRequirementCollection SegmentRequirement {
            get {
                return this._segmentRequirement;
            }
            set {
                this._segmentRequirement = value;
            }
        }

        /// <summary>
        /// Responses reported against this request appear as repeated SegmentResponse elements.
        /// Each one can nest further responses, so the result can be a tree rather than a flat
        /// list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SegmentResponse")]
        public SegmentResponseCollection SegmentResponse {
            get {
                return this._segmentResponse;
            }
            set {
                this._segmentResponse = value;
            }
        }

        /// <summary>
        /// Catches child elements of a request that no member above matches and writes them back
        /// out, so extensions a newer document adds are kept through a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
    }
}
