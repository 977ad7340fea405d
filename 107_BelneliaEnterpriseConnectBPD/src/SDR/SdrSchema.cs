/*
 * Defines the object model for a supply-and-demand response document, which is read and written by
 * XmlSerializer through the attributes on each class. A SupplyDemandResponse holds a header and a
 * body. The body splits into response properties (business context, default units, extra elements)
 * and details (requested periods). Each period carries lists of SupplyItem and DemandItem records
 * with quantities, rates, costs or prices and requirement arrays. There is no logic here: every
 * member is a plain field behind a property. Optional value-type members only reach the XML when
 * their paired Specified flag is set.
 */
namespace Belnelia.EnterpriseConnect.BPD.SDR {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    public partial class SupplyDemandProperties {
        
        /// <summary>
        /// Per-response defaults: a mass-or-volume basis plus unit strings for durations,
        /// quantities, rates, composition, margin and cost. Nothing here checks or converts the
        /// strings, so any text set is written as is.
        /// </summary>
        private Common.MassOrVolumeBasisType _massOrVolumeBasis;
        
        /// <summary>
        /// Paired with _massOrVolumeBasis by the XmlSerializer naming rule PropertySpecified; it
        /// alone decides whether the basis element is written.
        /// </summary>
        private bool _massOrVolumeBasisSpecified;
        
        private string _defaultDurationUOM;
        
        private string _defaultVolumeQuantityUOM;
        
        private string _defaultMassQuantityUOM;
        
        private string _defaultVolumeRateUOM;
        
        private string _defaultMassRateUOM;
        
        private string _defaultCompositionUOM;
        
        private string _defaultMarginValueUOM;
        
        private string _defaultCostPriceUOM;
        
        /// <summary>
        /// Holds child elements that match none of the named properties, so content this class does
        /// not model survives a read-then-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// An enum is a value type and can never be null, so XmlSerializer would always emit it.
        /// Here it is written only when MassOrVolumeBasisSpecified is true. Setting this property
        /// alone leaves the element out of the output.
        /// </summary>
        public Common.MassOrVolumeBasisType MassOrVolumeBasis {
            get {
                return this._massOrVolumeBasis;
            }
            set {
                this._massOrVolumeBasis = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer still reads it by name.
        /// On deserialization it becomes true only if the element was present, which is the only
        /// way to tell "absent" from the enum's zero value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified {
            get {
                return this._massOrVolumeBasisSpecified;
            }
            set {
                this._massOrVolumeBasisSpecified = value;
            }
        }
        
        /// <summary>
        /// The unit strings are reference types without a Specified flag: a null value leaves the
        /// element out entirely, while an empty string is written as an empty element.
        /// </summary>
        public string DefaultDurationUOM {
            get {
                return this._defaultDurationUOM;
            }
            set {
                this._defaultDurationUOM = value;
            }
        }
        
        public string DefaultVolumeQuantityUOM {
            get {
                return this._defaultVolumeQuantityUOM;
            }
            set {
                this._defaultVolumeQuantityUOM = value;
            }
        }
        
        public string DefaultMassQuantityUOM {
            get {
                return this._defaultMassQuantityUOM;
            }
            set {
                this._defaultMassQuantityUOM = value;
            }
        }
        
        public string DefaultVolumeRateUOM {
            get {
                return this._defaultVolumeRateUOM;
            }
            set {
                this._defaultVolumeRateUOM = value;
            }
        }
        
        public string DefaultMassRateUOM {
            get {
                return this._defaultMassRateUOM;
            }
            set {
                this._defaultMassRateUOM = value;
            }
        }
        
        public string DefaultCompositionUOM {
            get {
                return this._defaultCompositionUOM;
            }
            set {
                this._defaultCompositionUOM = value;
            }
        }
        
        public string DefaultMarginValueUOM {
            get {
                return this._defaultMarginValueUOM;
            }
            set {
                this._defaultMarginValueUOM = value;
            }
        }
        
        public string DefaultCostPriceUOM {
            get {
                return this._defaultCostPriceUOM;
            }
            set {
                this._defaultCostPriceUOM = value;
            }
        }
        /// <summary>
        /// An unnamed XmlAnyElement catches every child element not bound to another member; it
        /// stays null when the input has none.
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
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    public partial class SupplyDemandResponse {
        
        /// <summary>
        /// Root of a response document: a header from the Header namespace followed by the SDR
        /// body.
        /// </summary>
        private Header.BPDHeader _bPDHeader;
        
        private SupplyDemandResponseBody _supplyDemandResponseBody;
        
        /// <summary>
        /// The Namespace here makes the BPDHeader element qualified by the Header namespace even
        /// though its parent is in the SDR namespace. Dropping or changing it changes the element's
        /// qualified name, and existing documents would no longer bind to this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Header")]
        public Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        /// <summary>
        /// No Namespace is given, so this element takes the SDR namespace from the class's XmlType.
        /// A null body is simply omitted.
        /// </summary>
        public SupplyDemandResponseBody SupplyDemandResponseBody {
            get {
                return this._supplyDemandResponseBody;
            }
            set {
                this._supplyDemandResponseBody = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    public partial class SupplyDemandResponseBody {
        
        /// <summary>
        /// The body has two independent parts. Either may be null, and then its element does not
        /// appear; nothing requires both.
        /// </summary>
        private SupplyDemandResponseProperties _supplyDemandResponseProperties;
        
        private SupplyDemandResponseDetails _supplyDemandResponseDetails;
        
        public SupplyDemandResponseProperties SupplyDemandResponseProperties {
            get {
                return this._supplyDemandResponseProperties;
            }
            set {
                this._supplyDemandResponseProperties = value;
            }
        }
        
        public SupplyDemandResponseDetails SupplyDemandResponseDetails {
            get {
                return this._supplyDemandResponseDetails;
            }
            set {
                this._supplyDemandResponseDetails = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    public partial class SupplyDemandResponseProperties {
        
        /// <summary>
        /// Response-level context. BusinessContext lives in the Common namespace, while the nested
        /// SupplyDemandProperties and any unknown elements stay in SDR.
        /// </summary>
        private Common.BusinessContext _businessContext;
        
        /// <summary>
        /// Carries the default basis and units described on SupplyDemandProperties; when null, no
        /// defaults element is written.
        /// </summary>
        private SupplyDemandProperties _supplyDemandProperties;
        
        private System.Xml.XmlElement[] _any;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.BusinessContext BusinessContext {
            get {
                return this._businessContext;
            }
            set {
                this._businessContext = value;
            }
        }
        
        public SupplyDemandProperties SupplyDemandProperties {
            get {
                return this._supplyDemandProperties;
            }
            set {
                this._supplyDemandProperties = value;
            }
        }
        /// <summary>
        /// Catches unmodelled children of the properties element, the same way as in
        /// SupplyDemandProperties.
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    public partial class SupplyDemandResponseDetails {
        
        /// <summary>
        /// Holds the periods of the response. The property below binds them with XmlElement rather
        /// than XmlArray.
        /// </summary>
        private SupplyDemandRequestedPeriodCollection _supplyDemandRequestedPeriod;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// XmlElement on a collection tells XmlSerializer to write one SupplyDemandRequestedPeriod
        /// element per item directly under the details element, with no wrapper. On read, all such
        /// sibling elements are gathered back into this collection. A null collection writes
        /// nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SupplyDemandRequestedPeriod")]
        public SupplyDemandRequestedPeriodCollection SupplyDemandRequestedPeriod {
            get {
                return this._supplyDemandRequestedPeriod;
            }
            set {
                this._supplyDemandRequestedPeriod = value;
            }
        }
        /// <summary>
        /// Unknown elements under the details element are kept here rather than dropped.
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
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    public partial class SupplyDemandRequestedPeriod {
        
        /// <summary>
        /// One requested period: a string ID and description, time bounds given as a range and/or
        /// duration, a data-quality record, and the supply and demand lists. Every member is a
        /// reference type, so each is optional in output.
        /// </summary>
        private string _periodID;
        
        private string _description;
        
        private Common.DateTimeRange _dateTimeRange;
        
        private Common.Duration _duration;
        
        private Common.DataQualityRecord _dataQualityRecord;
        
        private SupplyItemCollection _supplyItems;
        
        private DemandItemCollection _demandItems;
        
        private System.Xml.XmlElement[] _any;
        
        public string PeriodID {
            get {
                return this._periodID;
            }
            set {
                this._periodID = value;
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
        
        /// <summary>
        /// DateTimeRange and Duration are separate Common elements. No code here keeps them
        /// consistent or requires either, so a period may carry both, one or neither.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRange;
            }
            set {
                this._dateTimeRange = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.Duration Duration {
            get {
                return this._duration;
            }
            set {
                this._duration = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.DataQualityRecord DataQualityRecord {
            get {
                return this._dataQualityRecord;
            }
            set {
                this._dataQualityRecord = value;
            }
        }
        
        /// <summary>
        /// The collection is written as a SupplyItems wrapper element with one child per item.
        /// IsNullable=false means a null entry is skipped instead of being written with xsi:nil. A
        /// null collection omits the wrapper, while an empty one writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SupplyItemCollection SupplyItems {
            get {
                return this._supplyItems;
            }
            set {
                this._supplyItems = value;
            }
        }
        
        /// <summary>
        /// Same wrapper-and-items layout as SupplyItems. Supply and demand lists are independent,
        /// and either may be null or empty.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public DemandItemCollection DemandItems {
            get {
                return this._demandItems;
            }
            set {
                this._demandItems = value;
            }
        }
        /// <summary>
        /// Keeps unknown children of a period element for round-tripping.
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
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    public partial class SupplyItem {
        
        /// <summary>
        /// One supply record. It is identified by register, material, supply, source and
        /// destination IDs and carries a state, optional basis, comment, time range, quantities and
        /// rates, cost, margin, composition, material properties, modification status and three
        /// requirement arrays.
        /// </summary>
        private string _registerID;
        
        /// <summary>
        /// Only this flag controls output of RegisterID, because XmlSerializer honours
        /// PropertySpecified even for reference types.
        /// </summary>
        private bool _registerIDSpecified;
        
        private string _materialID;
        
        private string _supplyID;
        
        private string _sourceID;
        
        private string _destinationID;
        
        /// <summary>
        /// Unlike the basis, the state enum has no Specified partner, so it is always written.
        /// </summary>
        private SupplyDemandStateType _supplyDemandState;
        
        private Common.MassOrVolumeBasisType _massOrVolumeBasis;
        
        private bool _massOrVolumeBasisSpecified;
        
        private string _comment;
        
        private Common.DateTimeRange _dateTimeRange;
        
        private Common.VolumeQuantity _volumeQuantity;
        
        private Common.VolumeRate _volumeRate;
        
        private Common.MassQuantity _massQuantity;
        
        private Common.MassRate _massRate;
        
        private SupplyCost _supplyCost;
        
        private Common.MarginValue _marginValue;
        
        private Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
        private Common.ModificationStatus _modificationStatus;
        
        private SdrEquipmentRequirement[] _SdrEquipmentRequirement;
        
        private SdrMaterialProducedRequirement[] _SdrMaterialProducedRequirement;
        
        private SdrMaterialConsumedRequirement[] _SdrMaterialConsumedRequirement;
        
        /// <summary>
        /// Although this is a string, XmlSerializer writes it only when RegisterIDSpecified is
        /// true, so a non-null ID with the flag left false is silently omitted. After reading a
        /// document without the element, this value is null and the flag is false.
        /// </summary>
        public string RegisterID {
            get {
                return this._registerID;
            }
            set {
                this._registerID = value;
            }
        }
        
        /// <summary>
        /// Hidden from XML by XmlIgnore, but matched by name to RegisterID; set it to true whenever
        /// RegisterID should be emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegisterIDSpecified {
            get {
                return this._registerIDSpecified;
            }
            set {
                this._registerIDSpecified = value;
            }
        }
        
        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }
        
        public string SupplyID {
            get {
                return this._supplyID;
            }
            set {
                this._supplyID = value;
            }
        }
        
        public string SourceID {
            get {
                return this._sourceID;
            }
            set {
                this._sourceID = value;
            }
        }
        
        public string DestinationID {
            get {
                return this._destinationID;
            }
            set {
                this._destinationID = value;
            }
        }
        
        /// <summary>
        /// A new SupplyItem that never sets this still writes the enum's zero value, because value
        /// types without a Specified flag are always serialized.
        /// </summary>
        public SupplyDemandStateType SupplyDemandState {
            get {
                return this._supplyDemandState;
            }
            set {
                this._supplyDemandState = value;
            }
        }
        
        /// <summary>
        /// Basis with an optional flag, following the same rule as
        /// SupplyDemandProperties.MassOrVolumeBasis. The item-level value is stored independently,
        /// and no code here falls back to the response default.
        /// </summary>
        public Common.MassOrVolumeBasisType MassOrVolumeBasis {
            get {
                return this._massOrVolumeBasis;
            }
            set {
                this._massOrVolumeBasis = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified {
            get {
                return this._massOrVolumeBasisSpecified;
            }
            set {
                this._massOrVolumeBasisSpecified = value;
            }
        }
        
        public string Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRange;
            }
            set {
                this._dateTimeRange = value;
            }
        }
        
        /// <summary>
        /// Volume quantity, volume rate, mass quantity and mass rate are four independent Common
        /// elements. No code ties which ones are set to MassOrVolumeBasis, so any combination,
        /// including none, is written as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.VolumeQuantity VolumeQuantity {
            get {
                return this._volumeQuantity;
            }
            set {
                this._volumeQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.VolumeRate VolumeRate {
            get {
                return this._volumeRate;
            }
            set {
                this._volumeRate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MassQuantity MassQuantity {
            get {
                return this._massQuantity;
            }
            set {
                this._massQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MassRate MassRate {
            get {
                return this._massRate;
            }
            set {
                this._massRate = value;
            }
        }
        
        /// <summary>
        /// SupplyCost has no Namespace override, so its element and its Value and UnitOfMeasure
        /// children are in the SDR namespace, unlike MarginValue below.
        /// </summary>
        public SupplyCost SupplyCost {
            get {
                return this._supplyCost;
            }
            set {
                this._supplyCost = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MarginValue MarginValue {
            get {
                return this._marginValue;
            }
            set {
                this._marginValue = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MaterialComposition MaterialComposition {
            get {
                return this._materialComposition;
            }
            set {
                this._materialComposition = value;
            }
        }
        
        /// <summary>
        /// The MaterialProperties wrapper element is in the SDR namespace, but XmlArrayItem puts
        /// each contained item in the Common namespace. Null entries are skipped, as with the other
        /// IsNullable=false lists.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this._materialProperties;
            }
            set {
                this._materialProperties = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.ModificationStatus ModificationStatus {
            get {
                return this._modificationStatus;
            }
            set {
                this._modificationStatus = value;
            }
        }
        
        /// <summary>
        /// Each requirement array is flattened: every entry becomes its own SdrEquipmentRequirement
        /// element directly under the item, with no wrapper. On read, the serializer collects all
        /// such siblings into a new array. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrEquipmentRequirement")]
        public SdrEquipmentRequirement[] SdrEquipmentRequirement {
            get {
                return this._SdrEquipmentRequirement;
            }
            set {
                this._SdrEquipmentRequirement = value;
            }
        }
        
        /// <summary>
        /// Produced-material requirements, flattened the same way as equipment requirements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialProducedRequirement")]
        public SdrMaterialProducedRequirement[] SdrMaterialProducedRequirement {
            get {
                return this._SdrMaterialProducedRequirement;
            }
            set {
                this._SdrMaterialProducedRequirement = value;
            }
        }
        
        /// <summary>
        /// Consumed-material requirements, flattened the same way as the other two arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialConsumedRequirement")]
        public SdrMaterialConsumedRequirement[] SdrMaterialConsumedRequirement {
            get {
                return this._SdrMaterialConsumedRequirement;
            }
            set {
                this._SdrMaterialConsumedRequirement = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    public partial class SupplyCost {
        
        /// <summary>
        /// A cost amount with a unit and an optional range. Value is a double with no Specified
        /// flag, so an unset SupplyCost still writes a Value of 0.
        /// </summary>
        private double _value;
        
        private string _unitOfMeasure;
        
        private Common.NumericalQuantityRange _numericalQuantityRange;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// Unit text for Value. It is omitted when null, and nothing checks it against the
        /// response's DefaultCostPriceUOM.
        /// </summary>
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
        
        /// <summary>
        /// Optional range from the Common namespace, stored alongside Value. No code here checks
        /// that Value falls inside it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.NumericalQuantityRange NumericalQuantityRange {
            get {
                return this._numericalQuantityRange;
            }
            set {
                this._numericalQuantityRange = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    public partial class DemandItem {
        
        /// <summary>
        /// One demand record, laid out like SupplyItem except that it uses DemandID in place of
        /// SupplyID and DemandPrice in place of SupplyCost. The serialization rules for flags,
        /// enums and arrays are the same.
        /// </summary>
        private string _registerID;
        
        /// <summary>
        /// As in SupplyItem, this flag alone decides whether RegisterID is written.
        /// </summary>
        private bool _registerIDSpecified;
        
        private string _materialID;
        
        private string _demandID;
        
        private string _sourceID;
        
        private string _destinationID;
        
        private SupplyDemandStateType _supplyDemandState;
        
        private Common.MassOrVolumeBasisType _massOrVolumeBasis;
        
        private bool _massOrVolumeBasisSpecified;
        
        private string _comment;
        
        private Common.DateTimeRange _dateTimeRange;
        
        private Common.VolumeQuantity _volumeQuantity;
        
        private Common.VolumeRate _volumeRate;
        
        private Common.MassQuantity _massQuantity;
        
        private Common.MassRate _massRate;
        
        /// <summary>
        /// DemandPrice is an SDR-namespace element. It is written only when non-null, like
        /// SupplyCost on the supply side.
        /// </summary>
        private DemandPrice _demandPrice;
        
        private Common.MarginValue _marginValue;
        
        private Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
        private Common.ModificationStatus _modificationStatus;
        
        private SdrEquipmentRequirement[] _SdrEquipmentRequirement;
        
        private SdrMaterialProducedRequirement[] _SdrMaterialProducedRequirement;
        
        private SdrMaterialConsumedRequirement[] _SdrMaterialConsumedRequirement;
        
        /// <summary>
        /// Emitted only when RegisterIDSpecified is true, regardless of whether the string is null.
        /// </summary>
        public string RegisterID {
            get {
                return this._registerID;
            }
            set {
                this._registerID = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegisterIDSpecified {
            get {
                return this._registerIDSpecified;
            }
            set {
                this._registerIDSpecified = value;
            }
        }
        
        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }
        
        public string DemandID {
            get {
                return this._demandID;
            }
            set {
                this._demandID = value;
            }
        }
        
        public string SourceID {
            get {
                return this._sourceID;
            }
            set {
                this._sourceID = value;
            }
        }
        
        public string DestinationID {
            get {
                return this._destinationID;
            }
            set {
                this._destinationID = value;
            }
        }
        
        /// <summary>
        /// Always written, even when never assigned, because the enum has no Specified partner.
        /// </summary>
        public SupplyDemandStateType SupplyDemandState {
            get {
                return this._supplyDemandState;
            }
            set {
                this._supplyDemandState = value;
            }
        }
        
        public Common.MassOrVolumeBasisType MassOrVolumeBasis {
            get {
                return this._massOrVolumeBasis;
            }
            set {
                this._massOrVolumeBasis = value;
            }
        }
        
        /// <summary>
        /// Set this to true for MassOrVolumeBasis to appear. On read, it reports whether the
        /// element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified {
            get {
                return this._massOrVolumeBasisSpecified;
            }
            set {
                this._massOrVolumeBasisSpecified = value;
            }
        }
        
        public string Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRange;
            }
            set {
                this._dateTimeRange = value;
            }
        }
        
        /// <summary>
        /// The four quantity and rate members are independent and unconstrained here, just as in
        /// SupplyItem.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.VolumeQuantity VolumeQuantity {
            get {
                return this._volumeQuantity;
            }
            set {
                this._volumeQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.VolumeRate VolumeRate {
            get {
                return this._volumeRate;
            }
            set {
                this._volumeRate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MassQuantity MassQuantity {
            get {
                return this._massQuantity;
            }
            set {
                this._massQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MassRate MassRate {
            get {
                return this._massRate;
            }
            set {
                this._massRate = value;
            }
        }
        
        /// <summary>
        /// Price element for demand records. When null, no DemandPrice element is written.
        /// </summary>
        public DemandPrice DemandPrice {
            get {
                return this._demandPrice;
            }
            set {
                this._demandPrice = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MarginValue MarginValue {
            get {
                return this._marginValue;
            }
            set {
                this._marginValue = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MaterialComposition MaterialComposition {
            get {
                return this._materialComposition;
            }
            set {
                this._materialComposition = value;
            }
        }
        
        /// <summary>
        /// Wrapper in SDR, items in Common, null entries skipped, matching
        /// SupplyItem.MaterialProperties.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this._materialProperties;
            }
            set {
                this._materialProperties = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.ModificationStatus ModificationStatus {
            get {
                return this._modificationStatus;
            }
            set {
                this._modificationStatus = value;
            }
        }
        
        /// <summary>
        /// Flattened repeated elements with no wrapper. Null means none written, and reading
        /// rebuilds the array from all matching siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrEquipmentRequirement")]
        public SdrEquipmentRequirement[] SdrEquipmentRequirement {
            get {
                return this._SdrEquipmentRequirement;
            }
            set {
                this._SdrEquipmentRequirement = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialProducedRequirement")]
        public SdrMaterialProducedRequirement[] SdrMaterialProducedRequirement {
            get {
                return this._SdrMaterialProducedRequirement;
            }
            set {
                this._SdrMaterialProducedRequirement = value;
            }
        }
        
        /// <summary>
        /// Last member of DemandItem. Consumed-material requirements are flattened like the other
        /// two arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialConsumedRequirement")]
        public SdrMaterialConsumedRequirement[] SdrMaterialConsumedRequirement {
            get {
                return this._SdrMaterialConsumedRequirement;
            }
            set {
                this._SdrMaterialConsumedRequirement = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    public partial class TransferItem {
        
        /// <summary>
        /// A transfer record shaped like DemandItem, but with a TransferState instead of a
        /// supply/demand state, a TransferCost instead of a price, and no requirement arrays.
        /// </summary>
        private string _registerID;
        
        /// <summary>
        /// RegisterID is written only when this flag is true, as on the supply and demand items.
        /// </summary>
        private bool _registerIDSpecified;
        
        private string _materialID;
        
        private string _demandID;
        
        private string _sourceID;
        
        private string _destinationID;
        
        /// <summary>
        /// Backs the TransferState property. The XML element name comes from the property name, so
        /// renaming this field has no effect on documents, but renaming the property does.
        /// </summary>
        private TransferStateType _transferDemandState;
        
        private Common.MassOrVolumeBasisType _massOrVolumeBasis;
        
        private bool _massOrVolumeBasisSpecified;
        
        private string _comment;
        
        private Common.DateTimeRange _dateTimeRange;
        
        private Common.VolumeQuantity _volumeQuantity;
        
        private Common.VolumeRate _volumeRate;
        
        private Common.MassQuantity _massQuantity;
        
        private Common.MassRate _massRate;
        
        private TransferCost _TransferCost;
        
        private Common.MarginValue _marginValue;
        
        private Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
        private Common.ModificationStatus _modificationStatus;
        
        /// <summary>
        /// Follows the same Specified rule as the other items: a non-null ID is not written unless
        /// RegisterIDSpecified is true.
        /// </summary>
        public string RegisterID {
            get {
                return this._registerID;
            }
            set {
                this._registerID = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegisterIDSpecified {
            get {
                return this._registerIDSpecified;
            }
            set {
                this._registerIDSpecified = value;
            }
        }
        
        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }
        
        public string DemandID {
            get {
                return this._demandID;
            }
            set {
                this._demandID = value;
            }
        }
        
        public string SourceID {
            get {
                return this._sourceID;
            }
            set {
                this._sourceID = value;
            }
        }
        
        public string DestinationID {
            get {
                return this._destinationID;
            }
            set {
                this._destinationID = value;
            }
        }
        
        /// <summary>
        /// The element is named TransferState and is always written, because the enum has no
        /// Specified partner. An unset instance writes the enum's zero value.
        /// </summary>
        public TransferStateType TransferState {
            get {
                return this._transferDemandState;
            }
            set {
                this._transferDemandState = value;
            }
        }
        
        public Common.MassOrVolumeBasisType MassOrVolumeBasis {
            get {
                return this._massOrVolumeBasis;
            }
            set {
                this._massOrVolumeBasis = value;
            }
        }
        
        /// <summary>
        /// Controls whether MassOrVolumeBasis is emitted. On deserialization it is set to true only
        /// when the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified {
            get {
                return this._massOrVolumeBasisSpecified;
            }
            set {
                this._massOrVolumeBasisSpecified = value;
            }
        }
        
        public string Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.DateTimeRange DateTimeRange {
            get {
                return this._dateTimeRange;
            }
            set {
                this._dateTimeRange = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.VolumeQuantity VolumeQuantity {
            get {
                return this._volumeQuantity;
            }
            set {
                this._volumeQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.VolumeRate VolumeRate {
            get {
                return this._volumeRate;
            }
            set {
                this._volumeRate = value;
            }
        }
        
        /// <summary>
        /// Mass quantity and rate sit beside the volume members with no constraint linking them to
        /// the basis.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MassQuantity MassQuantity {
            get {
                return this._massQuantity;
            }
            set {
                this._massQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MassRate MassRate {
            get {
                return this._massRate;
            }
            set {
                this._massRate = value;
            }
        }
        
        /// <summary>
        /// Written in the SDR namespace, because no Namespace override is given, and omitted when
        /// null.
        /// </summary>
        public TransferCost TransferCost {
            get {
                return this._TransferCost;
            }
            set {
                this._TransferCost = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MarginValue MarginValue {
            get {
                return this._marginValue;
            }
            set {
                this._marginValue = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.MaterialComposition MaterialComposition {
            get {
                return this._materialComposition;
            }
            set {
                this._materialComposition = value;
            }
        }
        
        /// <summary>
        /// Material property list with an SDR wrapper and Common-namespace items. Null entries are
        /// skipped, and a null list omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this._materialProperties;
            }
            set {
                this._materialProperties = value;
            }
        }
        
        /// <summary>
        /// Optional modification status from the Common namespace. When null, the element is left
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Common.ModificationStatus ModificationStatus {
            get {
                return this._modificationStatus;
            }
            set {
                this._modificationStatus = value;
            }
        }
    }
}
