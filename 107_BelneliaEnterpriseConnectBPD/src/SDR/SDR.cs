/*
 * Declares the XML-serializable types of supply and demand messages, with no logic beyond storing
 * values. A request or information message is a root object that pairs a BPDHeader (placed in the
 * Header namespace) with a body, and that body splits into properties and details. Details hold
 * requested periods or SupplyDemandPeriod entries, and each period carries its time bounds and its
 * supply and demand item lists. The Sdr requirement classes describe equipment and material needs
 * as quantities and property lists, while DemandPrice and TransferCost attach a value, a unit and
 * a range. Members in the SDR namespace sit next to types borrowed from the Common namespace
 * through per-member attributes.
 */
namespace Belnelia.EnterpriseConnect.BPD.SDR {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;

    /// <summary>
    /// Equipment requirement, identified by an equipment class ID, a specific equipment ID or both,
    /// with a description, quantities and properties. Every member is a reference with no
    /// initializer, so an unset member stays null and XmlSerializer omits it from the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable = false)]
    public class SdrEquipmentRequirement {
        
        private string equipmentClassIDField;
        
        private string equipmentIDField;
        
        private string descriptionField;
        
        private Quantity[] quantityField;
        
        private SdrEquipmentRequirementProperty[] sdrEquipmentRequirementPropertyField;
        
        public string EquipmentClassID {
            get {
                return this.equipmentClassIDField;
            }
            set {
                this.equipmentClassIDField = value;
            }
        }
        
        public string EquipmentID {
            get {
                return this.equipmentIDField;
            }
            set {
                this.equipmentIDField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array writes each Quantity as a repeated sibling element in the Common
        /// namespace with no wrapping element; a null or empty array produces none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// Each property becomes its own SdrEquipmentRequirementProperty element directly under the
        /// requirement, in the SDR namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrEquipmentRequirementProperty")]
        public SdrEquipmentRequirementProperty[] SdrEquipmentRequirementProperty {
            get {
                return this.sdrEquipmentRequirementPropertyField;
            }
            set {
                this.sdrEquipmentRequirementPropertyField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable = false)]
    public class SdrEquipmentRequirementProperty {
        
        /// <summary>
        /// Because this is an int, unlike the string IDs of the material property classes, it is
        /// always serialized (as 0 when never set), and on deserialization it must parse as an
        /// integer.
        /// </summary>
        private int idField;
        
        private string descriptionField;
        
        private Quantity[] quantityField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// Repeated Common-namespace Quantity elements, with no wrapper, as on the requirement
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }

    /// <summary>
    /// Consumed-material requirement: material class, definition, lot and sub-lot IDs, a location,
    /// quantities and properties. Its member layout matches SdrMaterialProducedRequirement, but as
    /// a separate type it serializes under its own element name and holds its own property type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable = false)]
    public class SdrMaterialConsumedRequirement {
        
        private string materialClassIDField;
        
        private string materialDefinitionIDField;
        
        private string materialLotIDField;
        
        private string materialSubLotIDField;
        
        private string descriptionField;
        
        private string locationField;
        
        /// <summary>
        /// Like every member here, this starts null, so callers must create the array before they
        /// can store quantities.
        /// </summary>
        private Quantity[] quantityField;
        
        private SdrMaterialConsumedRequirementProperty[] sdrMaterialConsumedRequirementPropertyField;
        
        public string MaterialClassID {
            get {
                return this.materialClassIDField;
            }
            set {
                this.materialClassIDField = value;
            }
        }
        
        public string MaterialDefinitionID {
            get {
                return this.materialDefinitionIDField;
            }
            set {
                this.materialDefinitionIDField = value;
            }
        }
        
        public string MaterialLotID {
            get {
                return this.materialLotIDField;
            }
            set {
                this.materialLotIDField = value;
            }
        }
        
        public string MaterialSubLotID {
            get {
                return this.materialSubLotIDField;
            }
            set {
                this.materialSubLotIDField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <summary>
        /// Written as repeated Quantity elements in the Common namespace directly under this
        /// requirement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// Each property is written as its own SdrMaterialConsumedRequirementProperty element in
        /// the SDR namespace, with no surrounding list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialConsumedRequirementProperty")]
        public SdrMaterialConsumedRequirementProperty[] SdrMaterialConsumedRequirementProperty {
            get {
                return this.sdrMaterialConsumedRequirementPropertyField;
            }
            set {
                this.sdrMaterialConsumedRequirementPropertyField = value;
            }
        }
    }

    /// <summary>
    /// Produced-material requirement, with the same members as the consumed variant but a list of
    /// SdrMaterialProducedRequirementProperty instead.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable = false)]
    public class SdrMaterialProducedRequirement {
        
        private string materialClassIDField;
        
        private string materialDefinitionIDField;
        
        private string materialLotIDField;
        
        private string materialSubLotIDField;
        
        private string descriptionField;
        
        private string locationField;
        
        private Quantity[] quantityField;
        
        private SdrMaterialProducedRequirementProperty[] sdrMaterialProducedRequirementPropertyField;
        
        public string MaterialClassID {
            get {
                return this.materialClassIDField;
            }
            set {
                this.materialClassIDField = value;
            }
        }
        
        public string MaterialDefinitionID {
            get {
                return this.materialDefinitionIDField;
            }
            set {
                this.materialDefinitionIDField = value;
            }
        }
        
        public string MaterialLotID {
            get {
                return this.materialLotIDField;
            }
            set {
                this.materialLotIDField = value;
            }
        }
        
        public string MaterialSubLotID {
            get {
                return this.materialSubLotIDField;
            }
            set {
                this.materialSubLotIDField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <summary>
        /// Repeated Common-namespace Quantity elements, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// Each produced-material property is emitted as a direct
        /// SdrMaterialProducedRequirementProperty child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialProducedRequirementProperty")]
        public SdrMaterialProducedRequirementProperty[] SdrMaterialProducedRequirementProperty {
            get {
                return this.sdrMaterialProducedRequirementPropertyField;
            }
            set {
                this.sdrMaterialProducedRequirementPropertyField = value;
            }
        }
    }

    /// <summary>
    /// One property of a produced-material requirement: a string ID, a description, any number of
    /// quantities and a single Value element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable = false)]
    public class SdrMaterialProducedRequirementProperty {
        
        private string idField;
        
        private string descriptionField;
        
        private Quantity[] quantityField;
        
        private Value valueField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// Emitted as repeated Quantity elements in the Common namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// With no element name given, the element takes the property name Value and is placed in
        /// the Common namespace; a null reference is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Value Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// One property of a consumed-material requirement, with the same shape and XML mapping as
    /// SdrMaterialProducedRequirementProperty but a different element name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable = false)]
    public class SdrMaterialConsumedRequirementProperty {
        
        private string idField;
        
        private string descriptionField;
        
        private Quantity[] quantityField;
        
        private Value valueField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Quantity[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// Single Value element in the Common namespace, named after the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/Common")]
        public Value Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Price attached to demand: a numeric amount, a unit-of-measure string and an optional
    /// NumericalQuantityRange from the Common namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class DemandPrice {
        /// <summary>
        /// A double with no matching Specified member, so XmlSerializer always writes Value,
        /// emitting 0 for a price that was never set.
        /// </summary>
        private double _value;

        private string _unitOfMeasure;

        private NumericalQuantityRange _numericalQuantityRange;


        public double Value{
            get{
                return _value;
            }
            set{
                _value = value;
            }
        }
    
        public string UnitOfMeasure{
            get{
                return _unitOfMeasure;
            }
            set{
                _unitOfMeasure = value;
            }
        }

        /// <summary>
        /// Placed in the Common namespace under the property name; a null range writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/Common")]
        public NumericalQuantityRange NumericalQuantityRange{
            get {
                return _numericalQuantityRange;
            }
            set {
                _numericalQuantityRange = value;
            }
        }

    }
    /// <summary>
    /// Cost of a transfer, with the same members and mapping as DemandPrice but serialized under
    /// its own TransferCost element name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class TransferCost {
        private double _value;

        private string _unitOfMeasure;

        private NumericalQuantityRange _numericalQuantityRange;

        /// <summary>
        /// Always serialized, as 0 when unset, because a double has no null state here.
        /// </summary>
        public double Value{
            get{
                return _value;
            }
            set{
                _value = value;
            }
        }

        public string UnitOfMeasure{
            get{
                return _unitOfMeasure;
            }
            set{
            _unitOfMeasure = value;
            }
        }

        /// <summary>
        /// Optional range element in the Common namespace, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/Common")]
        public NumericalQuantityRange NumericalQuantityRange{
            get {
                return _numericalQuantityRange;
            }

            set {
                _numericalQuantityRange = value;
            }
        }
    }

    /// <summary>
    /// Details of a supply and demand request: the requested periods plus any extra elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class SupplyDemandRequestDetails {
        private RequestedPeriodCollection _requestedPeriod;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Each entry in the collection is written as a repeated RequestedPeriod element in the
        /// Common namespace directly under the details, not inside a wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestedPeriod", Namespace="http://www.bpd-schema.example/namespace/bpd/Common")]
        public RequestedPeriodCollection RequestedPeriod{
            get{
                return _requestedPeriod;
            }
            set{
                _requestedPeriod = value;
            }
        }

        /// <summary>
        /// On deserialization, child elements that match no other member are gathered here as raw
        /// XmlElement objects, and serialization writes them back, so extra content survives a
        /// round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any{
            get{
                return _any;
            }
            set{
                _any = value;
            }
        }
    }

    /// <summary>
    /// One period of supply and demand: an ID, a description, its time bounds as a DateTimeRange
    /// and/or a Duration from the Common namespace, and the supply and demand item lists.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class SupplyDemandPeriod {
        private string _periodID;

        private string _description;

        private DateTimeRange _dateTimeRange;

        private Duration _duration;

        private SupplyItemCollection _supplyItems;

        private DemandItemCollection _demandItems;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        private System.Xml.XmlElement[] _any;


        public string PeriodID{
            get{
                return _periodID;
            }
            set    {
                _periodID = value;
            }
        }

        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        /// <summary>
        /// Placed in the Common namespace; this and Duration are independent, so either, both or
        /// neither may appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/Common")]
        public DateTimeRange DateTimeRange {
            get {
                return _dateTimeRange;
            }
            set {
                _dateTimeRange = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/Common")]
        public Duration Duration {
            get {
                return _duration;
            }
            set {
                _duration = value;
            }
        }

        /// <summary>
        /// XmlArrayItem maps this as a wrapped list: a SupplyItems element with one child per item,
        /// unlike the XmlElement-mapped collections elsewhere here. IsNullable=false means null
        /// entries are not written as xsi:nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SupplyItemCollection SupplyItems {
            get {
                return _supplyItems;
            }
            set {
                _supplyItems = value;
            }
        }

        /// <summary>
        /// Wrapped in a DemandItems element with one child per item, under the same rule for null
        /// entries as SupplyItems.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public DemandItemCollection DemandItems {
            get {
                return _demandItems;
            }
            set {
                _demandItems = value;
            }
        }

        /// <summary>
        /// Collects unmatched child elements of the period on read and writes them back on write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return _any;
            }
            set {
                _any = value;
            }
        }
    }

    /// <summary>
    /// Request-level properties: a business context from the Common namespace plus any extra
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class SupplyDemandRequestProperties {
        private BusinessContext _businessContext;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Serialized as a BusinessContext element in the Common namespace, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/Common")]
        public BusinessContext BusinessContext{
            get{
                return _businessContext;
            }
            set{
            _businessContext = value;
            }
        }

        /// <summary>
        /// Unrecognized children of the properties element land here on read and are re-emitted on
        /// write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any{
            get{
                return _any;
            }
            set{
                _any = value;
            }
        }
    }

    /// <summary>
    /// Body of an information message, pairing its properties with its details.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class SupplyDemandInformationBody {
        private SupplyDemandInformationProperties _supplyDemandInformationProperties;
        private SupplyDemandInformationDetails _supplyDemandInformationDetails;
        /// <summary>
        /// No namespace override, so this element and SupplyDemandInformationDetails are written in
        /// the SDR namespace declared on the class.
        /// </summary>
        public SupplyDemandInformationProperties SupplyDemandInformationProperties{
            get {
                return _supplyDemandInformationProperties;
            }
            set {
                _supplyDemandInformationProperties = value;
            }
        }

        public SupplyDemandInformationDetails SupplyDemandInformationDetails{
            get {
                return _supplyDemandInformationDetails;
            }
            set {
                _supplyDemandInformationDetails = value;
            }
        }

    }

    /// <summary>
    /// Details of an information message: its periods plus any extra elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class SupplyDemandInformationDetails {
        private SupplyDemandPeriodCollection _supplyDemandPeriod;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Periods are written as repeated SupplyDemandPeriod elements directly inside the details,
        /// with no wrapper element, and an empty collection writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SupplyDemandPeriod")]        
        public SupplyDemandPeriodCollection SupplyDemandPeriod{
            set {
                _supplyDemandPeriod = value;
            }
            get {
                return _supplyDemandPeriod;
            }
        }

        /// <summary>
        /// Holds child elements of the details that match no other member, so they survive a
        /// read-write round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any{
            get {
                return _any;
            }
            set{
                _any = value;
            }
        }
    }
    

    /// <summary>
    /// Root of a supply and demand information message: the header comes first, followed by the
    /// body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]public class SupplyDemandInformation {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private SupplyDemandInformationBody _supplyDemandInformationBody;
        /// <summary>
        /// The header is placed in the Header namespace, matching the namespace BPDHeaderBuilder's
        /// types declare; any of its Populate methods can supply it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/Header")]public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader{
            get {
                return _bPDHeader;
            }
            set{
                _bPDHeader = value;
            }
        }

        /// <summary>
        /// Body element in the SDR namespace, written only when set.
        /// </summary>
        public SupplyDemandInformationBody SupplyDemandInformationBody {
            get {
                return _supplyDemandInformationBody;
            }
            set {
                _supplyDemandInformationBody = value;
            }
        }
    }

    /// <summary>
    /// Body of a request message, pairing its properties with its details.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class SupplyDemandRequestBody {
        private SupplyDemandRequestProperties _supplyDemandRequestProperties;
        private SupplyDemandRequestDetails _supplyDemandRequestDetails;
        /// <summary>
        /// Both body children take their element names from the property names and are placed in
        /// the SDR namespace.
        /// </summary>
        public SupplyDemandRequestProperties SupplyDemandRequestProperties{
            get {
                return _supplyDemandRequestProperties;
            }
            set {
                _supplyDemandRequestProperties = value;
            }
        }

        public SupplyDemandRequestDetails SupplyDemandRequestDetails{
            get {
                return _supplyDemandRequestDetails;
            }
            set {
                _supplyDemandRequestDetails = value;
            }
        }
    }

    /// <summary>
    /// Root of a supply and demand request message. A reply built with
    /// PopulateReplyBPDHeader(Requestor) reads this header's SenderInformation and Security, so a
    /// request that will be answered needs both set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR"), System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/SDR", IsNullable=false)]
    public class SupplyDemandRequest {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private SupplyDemandRequestBody _supplyDemandRequestBody;
        /// <summary>
        /// Header element in the Header namespace, not in the SDR namespace of the enclosing root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bpd-schema.example/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader{
            get {
                return _bPDHeader;
            }
            set {
                _bPDHeader = value;
            }
        }

        /// <summary>
        /// Request body element in the SDR namespace; a null body writes no element.
        /// </summary>
        public SupplyDemandRequestBody SupplyDemandRequestBody{
            get          {
                return _supplyDemandRequestBody;
            }
            set {
                _supplyDemandRequestBody = value;
            }
        }
    }
}
