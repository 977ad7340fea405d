/*
 * Declares XmlSerializer-bound classes for three material price messages: an information message,
 * a request and a response. Each message holds a shared header from the Header namespace and a
 * body split into message-wide properties and period details. Data nests by containment:
 * information details hold price periods, a period holds line items, and a line item holds
 * validity, unit price and material properties. Response details instead hold requested periods,
 * which add a data quality record to the same line-item shape. The classes hold no logic, and
 * setters store the given reference as is, so all behavior comes from the attributes: element
 * names, namespaces, collection wrapping and capture of unknown elements.
 */
namespace Belnelia.EnterpriseConnect.BPD.MatlPrc {
    
    
    /// <summary>
    /// XmlType puts the schema type in the MatlPrc namespace. XmlRoot lets the class be the
    /// document element when it is serialized on its own. IsNullable=false means a null root is not
    /// written as an xsi:nil element. Every class in this file repeats this pair.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceInformationDetails {
        
        /// <summary>
        /// Stays null until it is assigned or deserialized. A null value writes no
        /// MaterialPricePeriod elements at all.
        /// </summary>
        private MaterialPricePeriodCollection _materialPricePeriodField;
        
        /// <summary>
        /// Holds child elements the serializer could not bind to a named member. They are written
        /// back on serialization, so unknown extensions survive a read-and-write round trip instead
        /// of being lost.
        /// </summary>
        private System.Xml.XmlElement[] _anyField;
        
        /// <summary>
        /// When the member's type is a collection, naming it with XmlElement removes the wrapper
        /// element. Each item becomes its own MaterialPricePeriod sibling, so two periods appear as
        /// two consecutive MaterialPricePeriod elements directly under the details element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialPricePeriod")]
        public MaterialPricePeriodCollection MaterialPricePeriod {
            get {
                return this._materialPricePeriodField;
            }
            set {
                this._materialPricePeriodField = value;
            }
        }
        
        /// <summary>
        /// An XmlAnyElement with no name or namespace accepts every unmatched element from any
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Describes one pricing period: its identifier, description, time span given both as a range
    /// and as a duration, and its line items. Nothing here checks the range against the duration,
    /// or the line items against either.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPricePeriod {
        
        /// <summary>
        /// Because this is a string, a null value omits the PeriodID element. The integer PeriodID
        /// of the Prc price period is written even when unset.
        /// </summary>
        private string _periodIDField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.LongDescriptionType _descriptionField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRangeField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Duration _durationField;
        
        private MaterialPriceLineItemCollection _materialPriceLineItemsField;
        
        private System.Xml.XmlElement[] _anyField;
        
        public string PeriodID {
            get {
                return this._periodIDField;
            }
            set {
                this._periodIDField = value;
            }
        }
        
        /// <summary>
        /// With no attribute, the element takes the property name and this class's MatlPrc
        /// namespace, even though its type comes from Common. Only members marked with the Common
        /// namespace are written there.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.LongDescriptionType Description {
            get {
                return this._descriptionField;
            }
            set {
                this._descriptionField = value;
            }
        }
        
        /// <summary>
        /// The element is qualified by the Common namespace rather than MatlPrc. A document that
        /// places DateTimeRange in MatlPrc would not bind to this member, so the attribute's
        /// namespace has to match existing documents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRangeField;
            }
            set {
                this._dateTimeRangeField = value;
            }
        }
        
        /// <summary>
        /// Uses the same Common qualification as DateTimeRange. Both may be set at once, because
        /// nothing here makes them exclusive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration {
            get {
                return this._durationField;
            }
            set {
                this._durationField = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem keeps a MaterialPriceLineItems wrapper element with one child element per
        /// item. IsNullable=false skips null items rather than writing nil elements, so a list of
        /// three with one null writes two children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MaterialPriceLineItemCollection MaterialPriceLineItems {
            get {
                return this._materialPriceLineItemsField;
            }
            set {
                this._materialPriceLineItemsField = value;
            }
        }
        
        /// <summary>
        /// Collects period children that the serializer cannot match to any named member, and
        /// writes them back when the period is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Describes one priced material entry. Unlike the container classes, it has no XmlAnyElement
    /// member, so the serializer ignores unknown children of a line item and loses them on a round
    /// trip.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceLineItem {
        
        private string _priceIDField;
        
        private string _materialIDField;
        
        /// <summary>
        /// Declared as an array rather than a collection, so it can hold zero, one or many class
        /// identifiers without a wrapper type.
        /// </summary>
        private string[] _materialClassIDField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.PurchaseOrSaleType _purchaseOrSaleField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.LongDescriptionType _descriptionField;
        
        private string _locationIDField;
        
        private PriceValidity _priceValidityField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.UnitPrice _unitPriceField;
        
        private MaterialPropertyCollection _materialPropertiesField;

        public string PriceID {
            get {
                return this._priceIDField;
            }
            set {
                this._priceIDField = value;
            }
        }
        
        public string MaterialID {
            get {
                return this._materialIDField;
            }
            set {
                this._materialIDField = value;
            }
        }
        
        /// <summary>
        /// Serialized as repeated elements with no wrapper. The array {"A","B"} is written as two
        /// MaterialClassID elements and read back as a two-item array. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
        public string[] MaterialClassID {
            get {
                return this._materialClassIDField;
            }
            set {
                this._materialClassIDField = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.PurchaseOrSaleType PurchaseOrSale {
            get {
                return this._purchaseOrSaleField;
            }
            set {
                this._purchaseOrSaleField = value;
            }
        }
        
        /// <summary>
        /// Takes the property name and the MatlPrc namespace, as the period's Description does,
        /// because no namespace is given.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.LongDescriptionType Description {
            get {
                return this._descriptionField;
            }
            set {
                this._descriptionField = value;
            }
        }
        
        public string LocationID {
            get {
                return this._locationIDField;
            }
            set {
                this._locationIDField = value;
            }
        }
        
        /// <summary>
        /// Lives in the MatlPrc namespace because PriceValidity is declared here. A null validity
        /// omits the element, and nothing checks the validity against the enclosing period's range.
        /// </summary>
        public PriceValidity PriceValidity {
            get {
                return this._priceValidityField;
            }
            set {
                this._priceValidityField = value;
            }
        }
        
        /// <summary>
        /// Is qualified by Common, unlike its MatlPrc neighbours. Changing or dropping this
        /// namespace would leave existing documents' UnitPrice elements unbound.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.UnitPrice UnitPrice {
            get {
                return this._unitPriceField;
            }
            set {
                this._unitPriceField = value;
            }
        }
        
        /// <summary>
        /// The MaterialProperties wrapper stays in MatlPrc while each item element inside it is
        /// qualified by Common. Null items are skipped, as with the line-item list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this._materialPropertiesField;
            }
            set {
                this._materialPropertiesField = value;
            }
        }
    }

    /// <summary>
    /// Holds the start and end of a line item's price validity. Both are optional, and no order
    /// between them is enforced, so a start later than the end serializes without complaint.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class PriceValidity {
        
        /// <summary>
        /// The field names differ from the property names. The serializer reads public properties
        /// only, so the elements are named FromDateTime and ToDateTime.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _materialPriceFromDateTimeField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _materialPriceToDateTimeField;
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType FromDateTime {
            get {
                return this._materialPriceFromDateTimeField;
            }
            set {
                this._materialPriceFromDateTimeField = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType ToDateTime {
            get {
                return this._materialPriceToDateTimeField;
            }
            set {
                this._materialPriceToDateTimeField = value;
            }
        }
    }

    /// <summary>
    /// Information message root. The serializer writes members in declaration order, so the header
    /// element comes before the body, and reordering these properties would change that sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceInformation {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeaderField;
        
        private MaterialPriceInformationBody _materialPriceInformationBodyField;
        
        /// <summary>
        /// Qualified by the Header namespace, as in the request and response roots, so one header
        /// object model serves all three messages.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeaderField;
            }
            set {
                this._bPDHeaderField = value;
            }
        }
        
        /// <summary>
        /// A null body omits the element entirely rather than writing an empty one.
        /// </summary>
        public MaterialPriceInformationBody MaterialPriceInformationBody {
            get {
                return this._materialPriceInformationBodyField;
            }
            set {
                this._materialPriceInformationBodyField = value;
            }
        }
    }

    /// <summary>
    /// Splits the body into message-wide properties and period details. Either may be null, and its
    /// element is then omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceInformationBody {
        
        private MaterialPriceInformationProperties _materialPriceInformationPropertiesField;
        
        private MaterialPriceInformationDetails _materialPriceInformationDetailsField;
        
        public MaterialPriceInformationProperties MaterialPriceInformationProperties {
            get {
                return this._materialPriceInformationPropertiesField;
            }
            set {
                this._materialPriceInformationPropertiesField = value;
            }
        }
        
        public MaterialPriceInformationDetails MaterialPriceInformationDetails {
            get {
                return this._materialPriceInformationDetailsField;
            }
            set {
                this._materialPriceInformationDetailsField = value;
            }
        }
    }

    /// <summary>
    /// Holds message-level context plus an extension slot. It has the same shape as the request and
    /// response property classes but is a distinct type, so each one is written under its own type
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class MaterialPriceInformationProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContextField;
        
        private System.Xml.XmlElement[] _anyField;
        
        /// <summary>
        /// BusinessContext is qualified by Common, matching the request and response property
        /// classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
            get {
                return this._businessContextField;
            }
            set {
                this._businessContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Request details list the periods being asked for. They use the Common RequestedPeriod type,
    /// not a MatlPrc period, so a request carries no line items.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class MaterialPriceRequestDetails {
        
        private Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection _requestedPeriodField;
        
        private System.Xml.XmlElement[] _anyField;
        
        /// <summary>
        /// Unwrapped and qualified by Common: each requested period is a RequestedPeriod sibling in
        /// the Common namespace directly inside the details element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestedPeriod", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection RequestedPeriod {
            get {
                return this._requestedPeriodField;
            }
            set {
                this._requestedPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Mirrors the request body: properties, then details, each optional and omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceResponseBody {
        
        private MaterialPriceResponseProperties _materialPriceResponsePropertiesField;
        
        private MaterialPriceResponseDetails _materialPriceResponseDetailsField;
        
        public MaterialPriceResponseProperties MaterialPriceResponseProperties {
            get {
                return this._materialPriceResponsePropertiesField;
            }
            set {
                this._materialPriceResponsePropertiesField = value;
            }
        }
        
        public MaterialPriceResponseDetails MaterialPriceResponseDetails {
            get {
                return this._materialPriceResponseDetailsField;
            }
            set {
                this._materialPriceResponseDetailsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class MaterialPriceResponseProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContextField;
        
        private System.Xml.XmlElement[] _anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
            get {
                return this._businessContextField;
            }
            set {
                this._businessContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Has no XmlAnyElement member, so any child other than the requested periods is ignored on
    /// read and not written back.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceResponseDetails {
        
        private MaterialPriceRequestedPeriodCollection _materialPriceRequestedPeriodField;
        
        /// <summary>
        /// Unwrapped collection: each answered period is written as a MaterialPriceRequestedPeriod
        /// sibling element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialPriceRequestedPeriod")]
        public MaterialPriceRequestedPeriodCollection MaterialPriceRequestedPeriod {
            get {
                return this._materialPriceRequestedPeriodField;
            }
            set {
                this._materialPriceRequestedPeriodField = value;
            }
        }
    }

    /// <summary>
    /// Holds the answer for one requested period. It has the members of MaterialPricePeriod plus a
    /// DataQualityRecord, and it is a separate class rather than a subclass, so code that copies
    /// between the two must map each member by hand.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class MaterialPriceRequestedPeriod {
        
        /// <summary>
        /// A string identifier, so a null value omits the element, as in MaterialPricePeriod.
        /// </summary>
        private string _periodIDField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.LongDescriptionType _descriptionField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRangeField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Duration _durationField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecordField;
        
        private MaterialPriceLineItemCollection _materialPriceLineItemsField;
        
        private System.Xml.XmlElement[] _anyField;
        
        public string PeriodID {
            get {
                return this._periodIDField;
            }
            set {
                this._periodIDField = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.LongDescriptionType Description {
            get {
                return this._descriptionField;
            }
            set {
                this._descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRangeField;
            }
            set {
                this._dateTimeRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration {
            get {
                return this._durationField;
            }
            set {
                this._durationField = value;
            }
        }
        
        /// <summary>
        /// Qualified by Common. A null record omits the element, so a response period can carry
        /// line items without any quality information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
            get {
                return this._dataQualityRecordField;
            }
            set {
                this._dataQualityRecordField = value;
            }
        }
        
        /// <summary>
        /// Uses the same wrapped list as MaterialPricePeriod: one MaterialPriceLineItems wrapper,
        /// one child per item, and null items are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MaterialPriceLineItemCollection MaterialPriceLineItems {
            get {
                return this._materialPriceLineItemsField;
            }
            set {
                this._materialPriceLineItemsField = value;
            }
        }
        
        /// <summary>
        /// Keeps unmatched children of a response period for a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Request message root. The header comes first and the body second, following declaration
    /// order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeaderField;
        
        private MaterialPriceRequestBody _materialPriceRequestBodyField;
        
        /// <summary>
        /// Uses the same Header-namespace header as the other two message roots.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeaderField;
            }
            set {
                this._bPDHeaderField = value;
            }
        }
        
        public MaterialPriceRequestBody MaterialPriceRequestBody {
            get {
                return this._materialPriceRequestBodyField;
            }
            set {
                this._materialPriceRequestBodyField = value;
            }
        }
    }

    /// <summary>
    /// Request body: properties, then details, each omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class MaterialPriceRequestBody {
        
        private MaterialPriceRequestProperties _materialPriceRequestPropertiesField;
        
        private MaterialPriceRequestDetails _materialPriceRequestDetailsField;
        
        public MaterialPriceRequestProperties MaterialPriceRequestProperties {
            get {
                return this._materialPriceRequestPropertiesField;
            }
            set {
                this._materialPriceRequestPropertiesField = value;
            }
        }
        
        public MaterialPriceRequestDetails MaterialPriceRequestDetails {
            get {
                return this._materialPriceRequestDetailsField;
            }
            set {
                this._materialPriceRequestDetailsField = value;
            }
        }
    }

    /// <summary>
    /// Request-level context plus extension elements. It has the same shape as the information and
    /// response property classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    public class MaterialPriceRequestProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContextField;
        
        private System.Xml.XmlElement[] _anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
            get {
                return this._businessContextField;
            }
            set {
                this._businessContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._anyField;
            }
            set {
                this._anyField = value;
            }
        }
    }

    /// <summary>
    /// Response message root: a header followed by the response body.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class MaterialPriceResponse {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeaderField;
        
        private MaterialPriceResponseBody _materialPriceResponseBodyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeaderField;
            }
            set {
                this._bPDHeaderField = value;
            }
        }
        
        public MaterialPriceResponseBody MaterialPriceResponseBody {
            get {
                return this._materialPriceResponseBodyField;
            }
            set {
                this._materialPriceResponseBodyField = value;
            }
        }
    }

    /// <summary>
    /// Pairs a single Common MaterialProperty with a MaterialPriceResponseBody. It is a class
    /// separate from the MaterialPropertyCollection that line items use.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
    public class MaterialProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty _materialPropertyField;
        
        private MaterialPriceResponseBody _materialPriceResponseBodyField;
        
        /// <summary>
        /// Qualified by Common. It holds one element, not a list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty MaterialProperty {
            get {
                return this._materialPropertyField;
            }
            set {
                this._materialPropertyField = value;
            }
        }
        
        public MaterialPriceResponseBody MaterialPriceResponseBody {
            get {
                return this._materialPriceResponseBodyField;
            }
            set {
                this._materialPriceResponseBodyField = value;
            }
        }
    }
}
