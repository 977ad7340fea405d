/*
 * Plain data classes that the .NET XmlSerializer maps to and from XML in the Util namespace,
 * covering utility cases, availability and demand profiles, contracts with tiered prices, and cost
 * profiles. Each class only keeps values in private fields behind get/set properties, with no
 * logic, validation or shared state, so what appears in the XML is decided entirely by the
 * serialization attributes. Larger objects nest smaller ones: a case holds a period set and
 * profiles, a contract holds date-times, quantity pairs and tier prices, and a tier price can hold
 * a cost profile with per-period variable costs. Optional numbers rely on paired Specified flags,
 * and a few members are placed in the Common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util {
    /// <summary>
    /// Description of an availability item, written as one element whose ShortDescription is an XML
    /// attribute and whose Value is the element's text, for example ShortDescription "Steam" with
    /// Value "Plant steam header" becomes a single element carrying both. The same shape appears in
    /// several other description classes here, but they are separate C# types and cannot be
    /// assigned to one another.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityAvailabilityItemDescription {
        
        private string _shortDescription;
        
        private string _value;
        
        /// <summary>
        /// Serialized as an attribute rather than a child element; when the string is null the
        /// serializer leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }
        
        /// <summary>
        /// XmlText makes this string the element's inner text instead of a child element, so a null
        /// or empty Value gives an element with only the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Default value for an availability item as a number and a unit, each written as its own child
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityAvailabilityItemDefaultValue {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        /// <summary>
        /// A double with no Specified companion is always written, so an object created without
        /// setting it serializes Value as 0 rather than leaving it out.
        /// </summary>
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// A null unit is left out of the output, because a string element without IsNullable is
        /// skipped when null.
        /// </summary>
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Quantity limits for one period, keyed by PeriodID. XmlRoot lets it be serialized as a
    /// document of its own with the root element in the Util namespace, and IsNullable=false keeps
    /// a null root from being written with xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityAvailabilityPeriodValues {
        
        /// <summary>
        /// Plain string identifier; nothing here checks that it refers to an existing period.
        /// </summary>
        private string _periodID;
        
        private double _minimumQuantity;
        
        private bool _minimumQuantitySpecified;
        
        private double _maximumQuantity;
        
        private bool _maximumQuantitySpecified;
        
        private string _unitOfMeasure;
        
        private string _availabilityType;
        
        public string PeriodID {
            get {
                return this._periodID;
            }
            set {
                this._periodID = value;
            }
        }
        
        /// <summary>
        /// Written only while MinimumQuantitySpecified is true: setting MinimumQuantity to 5 and
        /// leaving the flag false produces XML with no MinimumQuantity element at all.
        /// </summary>
        public double MinimumQuantity {
            get {
                return this._minimumQuantity;
            }
            set {
                this._minimumQuantity = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. On reading, the serializer sets it true
        /// when a MinimumQuantity element is present, so false after a read means the limit was
        /// absent, not that it was 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumQuantitySpecified {
            get {
                return this._minimumQuantitySpecified;
            }
            set {
                this._minimumQuantitySpecified = value;
            }
        }
        
        /// <summary>
        /// Uses its own flag, independent of the minimum, so a period can carry only a minimum,
        /// only a maximum, both, or neither; nothing checks that the minimum does not exceed the
        /// maximum.
        /// </summary>
        public double MaximumQuantity {
            get {
                return this._maximumQuantity;
            }
            set {
                this._maximumQuantity = value;
            }
        }
        
        /// <summary>
        /// Must be set true together with MaximumQuantity for the maximum to be emitted; it is set
        /// true automatically when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumQuantitySpecified {
            get {
                return this._maximumQuantitySpecified;
            }
            set {
                this._maximumQuantitySpecified = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
        
        /// <summary>
        /// Free-form string; the class accepts any value and applies no list of allowed types.
        /// </summary>
        public string AvailabilityType {
            get {
                return this._availabilityType;
            }
            set {
                this._availabilityType = value;
            }
        }
    }
    
    /// <summary>
    /// Demand profile made of an identifier, a description and a list of items. It can also be
    /// serialized as a root element in the Util namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityDemandProfile {
        
        private string _iD;
        
        private UtilityDemandProfileDescription _description;
        
        private UtilityDemandProfileItemCollection _utilityDemandProfileItem;
        
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        public UtilityDemandProfileDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// XmlElement naming the item element asks the serializer to write the entries as repeated
        /// UtilityDemandProfileItem elements directly inside the profile, with no wrapping list
        /// element, unlike the XmlArrayItem members further down.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UtilityDemandProfileItem")]
        public UtilityDemandProfileItemCollection UtilityDemandProfileItem {
            get {
                return this._utilityDemandProfileItem;
            }
            set {
                this._utilityDemandProfileItem = value;
            }
        }
    }
    
    /// <summary>
    /// Description of a demand profile: ShortDescription as an attribute and Value as element text,
    /// the same XML shape as the other description classes here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityDemandProfileDescription {
        
        private string _shortDescription;
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// One demand entry, tied to equipment and a utility stream through plain string IDs, with a
    /// default value and per-period values. The IDs are only stored; nothing here resolves them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityDemandProfileItem {
        
        private string _iD;
        
        private UtilityDemandProfileItemDescription _description;
        
        private string _equipmentID;
        
        private string _utilityStreamID;
        
        /// <summary>
        /// Nested object; when null no DefaultValue element is written, and after reading it stays
        /// null if the element was missing.
        /// </summary>
        private UtilityDemandProfileItemDefaultValue _defaultValue;
        
        private UtilityPeriodValueCollection _utilityPeriodValue;
        
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        public UtilityDemandProfileItemDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public string EquipmentID {
            get {
                return this._equipmentID;
            }
            set {
                this._equipmentID = value;
            }
        }
        
        public string UtilityStreamID {
            get {
                return this._utilityStreamID;
            }
            set {
                this._utilityStreamID = value;
            }
        }
        
        public UtilityDemandProfileItemDefaultValue DefaultValue {
            get {
                return this._defaultValue;
            }
            set {
                this._defaultValue = value;
            }
        }
        
        /// <summary>
        /// Written as repeated UtilityPeriodValue elements directly under the item, with no
        /// wrapper, in the same way as the profile's item list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UtilityPeriodValue")]
        public UtilityPeriodValueCollection UtilityPeriodValue {
            get {
                return this._utilityPeriodValue;
            }
            set {
                this._utilityPeriodValue = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityDemandProfileItemDescription {
        
        private string _shortDescription;
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Default value and unit for a demand item, each a child element; Value is always emitted, as
    /// 0 if never set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityDemandProfileItemDefaultValue {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Response payload that carries a single calculation variable whose type lives in the Common
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityDemandCalcVariablesResponseDetails {
        
        private Belnelia.EnterpriseConnect.BPD.Common.CalculationVariable _calculationVariable;
        
        /// <summary>
        /// The namespace override places the CalculationVariable element in the Common namespace
        /// while its parent stays in Util; a document that puts it in Util will not bind to this
        /// property on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CalculationVariable", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.CalculationVariable CalculationVariable {
            get {
                return this._calculationVariable;
            }
            set {
                this._calculationVariable = value;
            }
        }
    }
    
    /// <summary>
    /// Body of a case update request: a properties block followed by the list of cases to update.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityCaseUpdateRequestBody {
        
        private UtilityCaseUpdateRequestProperties _utilityCaseUpdateRequestProperties;
        
        private UtilityCaseCollection _utilityCaseUpdateRequestDetails;
        
        public UtilityCaseUpdateRequestProperties UtilityCaseUpdateRequestProperties {
            get {
                return this._utilityCaseUpdateRequestProperties;
            }
            set {
                this._utilityCaseUpdateRequestProperties = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem gives a wrapping UtilityCaseUpdateRequestDetails element with one child per
        /// case. IsNullable=false means null entries are not written as xsi:nil elements, so they
        /// do not survive a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UtilityCaseCollection UtilityCaseUpdateRequestDetails {
            get {
                return this._utilityCaseUpdateRequestDetails;
            }
            set {
                this._utilityCaseUpdateRequestDetails = value;
            }
        }
    }
    
    /// <summary>
    /// Request-level settings held as two strings; the class does not restrict which modes or
    /// categories are allowed, so any checks fall to whoever reads them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityCaseUpdateRequestProperties {
        
        private string _updateMode;
        
        private string _category;
        
        public string UpdateMode {
            get {
                return this._updateMode;
            }
            set {
                this._updateMode = value;
            }
        }
        
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }
    }
    
    /// <summary>
    /// A utility case, grouping an identifier and description with a period set, an availability
    /// profile and a demand profile; any of the nested objects can be null and is then omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityCase {
        
        private string _iD;
        
        private UtilityCaseDescription _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.PeriodSet _periodSet;
        
        private UtilityAvailabilityProfile _utilityAvailabilityProfile;
        
        private UtilityDemandProfile _utilityDemandProfile;
        
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        public UtilityCaseDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// The period set type belongs to the Common namespace, and this override writes its
        /// element there instead of in Util, matching the other PeriodSet members in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.PeriodSet PeriodSet {
            get {
                return this._periodSet;
            }
            set {
                this._periodSet = value;
            }
        }
        
        /// <summary>
        /// Held by reference; a null profile produces no element, and a missing element leaves the
        /// property null after reading.
        /// </summary>
        public UtilityAvailabilityProfile UtilityAvailabilityProfile {
            get {
                return this._utilityAvailabilityProfile;
            }
            set {
                this._utilityAvailabilityProfile = value;
            }
        }
        
        public UtilityDemandProfile UtilityDemandProfile {
            get {
                return this._utilityDemandProfile;
            }
            set {
                this._utilityDemandProfile = value;
            }
        }
    }
    
    /// <summary>
    /// Case description, with the same attribute-plus-text shape as the other description classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityCaseDescription {
        
        private string _shortDescription;
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Details of a cost update request: a period set, a list of calculation variables and a list
    /// of contracts.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityCostUpdateRequestDetails {
        
        private Belnelia.EnterpriseConnect.BPD.Common.PeriodSet _periodSet;
        
        private CalculationVariableCollection _calculationVariables;
        
        private UtilityContractCollection _utilityContracts;
        
        /// <summary>
        /// Written in the Common namespace, like the PeriodSet on a case.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.PeriodSet PeriodSet {
            get {
                return this._periodSet;
            }
            set {
                this._periodSet = value;
            }
        }
        
        /// <summary>
        /// The CalculationVariables wrapper element stays in Util while each item inside it is
        /// placed in the Common namespace by the XmlArrayItem namespace. Null items are skipped
        /// because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public CalculationVariableCollection CalculationVariables {
            get {
                return this._calculationVariables;
            }
            set {
                this._calculationVariables = value;
            }
        }
        
        /// <summary>
        /// Serialized as a UtilityContracts wrapper with one child per contract; null entries are
        /// dropped rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UtilityContractCollection UtilityContracts {
            get {
                return this._utilityContracts;
            }
            set {
                this._utilityContracts = value;
            }
        }
    }
    
    /// <summary>
    /// A utility contract: identity, validity window, links to equipment and stream, quantity
    /// figures, peak pricing data and a list of tier prices. Every field is independent storage; no
    /// rule ties the flags to the objects they sound related to.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityContract {
        
        private string _contractID;
        
        private UtilityContractDescription _description;
        
        private UtilityContractStartDateTime _startDateTime;
        
        private UtilityContractEndDateTime _endDateTime;
        
        /// <summary>
        /// A bool with no Specified partner is always serialized, so a new contract writes Disabled
        /// as false.
        /// </summary>
        private bool _disabled;
        
        private string _equipmentID;
        
        private string _utilityStreamID;
        
        private string _utilityContractType;
        
        /// <summary>
        /// Type from the Common namespace; this class stores the value without inspecting it.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.PurchaseOrSaleType _purchaseOrSale;
        
        /// <summary>
        /// Always written, and 0 when never assigned, because double cannot be null and has no
        /// Specified flag here.
        /// </summary>
        private double _energyFactor;
        
        /// <summary>
        /// Stored separately from ForecastedQuantity; setting this true does not require or create
        /// a forecast object.
        /// </summary>
        private bool _usesForecastValues;
        
        /// <summary>
        /// Each quantity member below is a value-and-unit object, and a null one is left out of the
        /// XML.
        /// </summary>
        private UtilityContractForecastedQuantity _forecastedQuantity;
        
        private UtilityContractQuantityToDate _quantityToDate;
        
        private UtilityContractMaxUsage _maxUsage;
        
        private bool _peakPriceContract;
        
        private UtilityContractPeakPrice _peakPrice;
        
        private UtilityContractLastPeakUsage _lastPeakUsage;
        
        private TierPriceBasisType _tierPriceBasis;
        
        private bool _tierPriceBasisSpecified;
        
        private UtilityContractTierPriceCollection _utilityContractTierPrice;
        
        public string ContractID {
            get {
                return this._contractID;
            }
            set {
                this._contractID = value;
            }
        }
        
        public UtilityContractDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public UtilityContractStartDateTime StartDateTime {
            get {
                return this._startDateTime;
            }
            set {
                this._startDateTime = value;
            }
        }
        
        public UtilityContractEndDateTime EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                this._endDateTime = value;
            }
        }
        
        public bool Disabled {
            get {
                return this._disabled;
            }
            set {
                this._disabled = value;
            }
        }
        
        public string EquipmentID {
            get {
                return this._equipmentID;
            }
            set {
                this._equipmentID = value;
            }
        }
        
        public string UtilityStreamID {
            get {
                return this._utilityStreamID;
            }
            set {
                this._utilityStreamID = value;
            }
        }
        
        public string UtilityContractType {
            get {
                return this._utilityContractType;
            }
            set {
                this._utilityContractType = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.PurchaseOrSaleType PurchaseOrSale {
            get {
                return this._purchaseOrSale;
            }
            set {
                this._purchaseOrSale = value;
            }
        }
        
        public double EnergyFactor {
            get {
                return this._energyFactor;
            }
            set {
                this._energyFactor = value;
            }
        }
        
        public bool UsesForecastValues {
            get {
                return this._usesForecastValues;
            }
            set {
                this._usesForecastValues = value;
            }
        }
        
        public UtilityContractForecastedQuantity ForecastedQuantity {
            get {
                return this._forecastedQuantity;
            }
            set {
                this._forecastedQuantity = value;
            }
        }
        
        public UtilityContractQuantityToDate QuantityToDate {
            get {
                return this._quantityToDate;
            }
            set {
                this._quantityToDate = value;
            }
        }
        
        public UtilityContractMaxUsage MaxUsage {
            get {
                return this._maxUsage;
            }
            set {
                this._maxUsage = value;
            }
        }
        
        /// <summary>
        /// Independent of PeakPrice and LastPeakUsage: the flag may be true with those objects
        /// null, or false with them set, and the class allows both.
        /// </summary>
        public bool PeakPriceContract {
            get {
                return this._peakPriceContract;
            }
            set {
                this._peakPriceContract = value;
            }
        }
        
        public UtilityContractPeakPrice PeakPrice {
            get {
                return this._peakPrice;
            }
            set {
                this._peakPrice = value;
            }
        }
        
        public UtilityContractLastPeakUsage LastPeakUsage {
            get {
                return this._lastPeakUsage;
            }
            set {
                this._lastPeakUsage = value;
            }
        }
        
        /// <summary>
        /// Emitted only when TierPriceBasisSpecified is true; otherwise the element is left out
        /// whatever value this property holds.
        /// </summary>
        public TierPriceBasisType TierPriceBasis {
            get {
                return this._tierPriceBasis;
            }
            set {
                this._tierPriceBasis = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TierPriceBasisSpecified {
            get {
                return this._tierPriceBasisSpecified;
            }
            set {
                this._tierPriceBasisSpecified = value;
            }
        }
        
        /// <summary>
        /// Tier prices are written as repeated UtilityContractTierPrice elements directly inside
        /// the contract, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UtilityContractTierPrice")]
        public UtilityContractTierPriceCollection UtilityContractTierPrice {
            get {
                return this._utilityContractTierPrice;
            }
            set {
                this._utilityContractTierPrice = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractDescription {
        
        private string _shortDescription;
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Contract start time: a DateTime as the element text, with qualifier, UTC offset, time zone
    /// and daylight-savings data as attributes on the same element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractStartDateTime {
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
        
        private bool _dateTimeQualifierSpecified;
        
        private string _uTCOffset;
        
        private string _timeZone;
        
        private bool _daylightSavingsFlag;
        
        private bool _daylightSavingsFlagSpecified;
        
        private System.DateTime _value;
        
        /// <summary>
        /// Attribute written only when DateTimeQualifierSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return this._dateTimeQualifier;
            }
            set {
                this._dateTimeQualifier = value;
            }
        }
        
        /// <summary>
        /// Excluded from the XML; the serializer sets it true when it reads a DateTimeQualifier
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return this._dateTimeQualifierSpecified;
            }
            set {
                this._dateTimeQualifierSpecified = value;
            }
        }
        
        /// <summary>
        /// Kept as an unparsed string; nothing here checks it against TimeZone or against the
        /// Value's own time information.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return this._uTCOffset;
            }
            set {
                this._uTCOffset = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this._timeZone;
            }
            set {
                this._timeZone = value;
            }
        }
        
        /// <summary>
        /// Attribute appears only with DaylightSavingsFlagSpecified true: setting
        /// DaylightSavingsFlag to true while the flag stays false still writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return this._daylightSavingsFlag;
            }
            set {
                this._daylightSavingsFlag = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return this._daylightSavingsFlagSpecified;
            }
            set {
                this._daylightSavingsFlagSpecified = value;
            }
        }
        
        /// <summary>
        /// XmlText writes the DateTime as the element's text in XML date-time form, and its
        /// DateTimeKind decides whether a zone suffix is added, separately from the UTCOffset
        /// attribute. If never set it holds DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Contract end time, shaped exactly like the start time class but a distinct type; nothing
    /// here checks that the end is after the start.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractEndDateTime {
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
        
        private bool _dateTimeQualifierSpecified;
        
        private string _uTCOffset;
        
        private string _timeZone;
        
        private bool _daylightSavingsFlag;
        
        private bool _daylightSavingsFlagSpecified;
        
        private System.DateTime _value;
        
        /// <summary>
        /// As on the start time, this qualifier attribute depends on DateTimeQualifierSpecified
        /// being true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return this._dateTimeQualifier;
            }
            set {
                this._dateTimeQualifier = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return this._dateTimeQualifierSpecified;
            }
            set {
                this._dateTimeQualifierSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return this._uTCOffset;
            }
            set {
                this._uTCOffset = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this._timeZone;
            }
            set {
                this._timeZone = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return this._daylightSavingsFlag;
            }
            set {
                this._daylightSavingsFlag = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            // Must be set true for DaylightSavingsFlag to appear; the serializer sets it when
            // reading the attribute.
            get {
                return this._daylightSavingsFlagSpecified;
            }
            set {
                this._daylightSavingsFlagSpecified = value;
            }
        }
        
        /// <summary>
        /// Element text holding the end time; DateTime.MinValue if never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Forecast quantity as a value and unit; Value is always written, so an unset forecast that is
    /// still present reads back as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractForecastedQuantity {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Quantity used so far under the contract, as a value and a unit; no totals are computed here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractQuantityToDate {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Usage ceiling as a value and unit; nothing compares it with QuantityToDate or the forecast.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractMaxUsage {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Peak price as a value and unit; stored whether or not PeakPriceContract is true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractPeakPrice {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Last peak usage figure with its unit, kept alongside the peak price without any link between
    /// them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractLastPeakUsage {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// One pricing tier of a contract: fixed and variable cost, usage band, flags, a priority and
    /// an optional cost profile. Can also be serialized as a root element in Util.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityContractTierPrice {
        
        private string _tierID;
        
        private UtilityContractTierPriceDescription _description;
        
        private UtilityContractTierPriceFixedCost _fixedCost;
        
        private UtilityContractTierPriceVariableCost _variableCost;
        
        private UtilityContractTierPriceContractUsage _contractUsage;
        
        /// <summary>
        /// A bool without a Specified flag, so it is always written and defaults to false.
        /// </summary>
        private bool _takeOrPay;
        
        /// <summary>
        /// Int that is always emitted and defaults to 0; the list of tiers is not sorted by it
        /// here, so any ordering by priority is left to consumers.
        /// </summary>
        private int _priority;
        
        private bool _contractTierAgreed;
        
        private bool _useCostProfile;
        
        private UtilityCostProfile _utilityCostProfile;
        
        public string TierID {
            get {
                return this._tierID;
            }
            set {
                this._tierID = value;
            }
        }
        
        public UtilityContractTierPriceDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public UtilityContractTierPriceFixedCost FixedCost {
            get {
                return this._fixedCost;
            }
            set {
                this._fixedCost = value;
            }
        }
        
        public UtilityContractTierPriceVariableCost VariableCost {
            get {
                return this._variableCost;
            }
            set {
                this._variableCost = value;
            }
        }
        
        public UtilityContractTierPriceContractUsage ContractUsage {
            get {
                return this._contractUsage;
            }
            set {
                this._contractUsage = value;
            }
        }
        
        public bool TakeOrPay {
            get {
                return this._takeOrPay;
            }
            set {
                this._takeOrPay = value;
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
        
        public bool ContractTierAgreed {
            get {
                return this._contractTierAgreed;
            }
            set {
                this._contractTierAgreed = value;
            }
        }
        
        /// <summary>
        /// Independent of UtilityCostProfile: the flag can be true with the profile null, and
        /// nothing here falls back to VariableCost in either case.
        /// </summary>
        public bool UseCostProfile {
            get {
                return this._useCostProfile;
            }
            set {
                this._useCostProfile = value;
            }
        }
        
        public UtilityCostProfile UtilityCostProfile {
            get {
                return this._utilityCostProfile;
            }
            set {
                this._utilityCostProfile = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractTierPriceDescription {
        
        private string _shortDescription;
        
        private string _value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Fixed cost of a tier as a value and unit; Value is written as 0 when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractTierPriceFixedCost {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Variable cost of a tier as a value and unit, separate from any per-period costs in the cost
    /// profile.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractTierPriceVariableCost {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Usage band for a tier, with optional minimum and maximum and a unit.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityContractTierPriceContractUsage {
        
        private double _minimum;
        
        private bool _minimumSpecified;
        
        private double _maximum;
        
        private bool _maximumSpecified;
        
        private string _unitOfMeasure;
        
        /// <summary>
        /// Written only with MinimumSpecified true, so a tier with no lower bound omits the element
        /// instead of writing 0.
        /// </summary>
        public double Minimum {
            get {
                return this._minimum;
            }
            set {
                this._minimum = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumSpecified {
            get {
                return this._minimumSpecified;
            }
            set {
                this._minimumSpecified = value;
            }
        }
        
        /// <summary>
        /// Controlled by MaximumSpecified in the same way; with both flags false only UnitOfMeasure
        /// can appear.
        /// </summary>
        public double Maximum {
            get {
                return this._maximum;
            }
            set {
                this._maximum = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumSpecified {
            get {
                return this._maximumSpecified;
            }
            set {
                this._maximumSpecified = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Cost profile linking a profile ID and a variable cost ID, a default value and per-period
    /// variable costs. The IDs are only stored strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityCostProfile {
        
        private string _costProfileID;
        
        private string _variableCostID;
        
        private UtilityCostProfileDefaultValue _defaultValue;
        
        private UtilityPeriodVariableCostCollection _utilityPeriodVariableCost;
        
        public string CostProfileID {
            get {
                return this._costProfileID;
            }
            set {
                this._costProfileID = value;
            }
        }
        
        public string VariableCostID {
            get {
                return this._variableCostID;
            }
            set {
                this._variableCostID = value;
            }
        }
        
        public UtilityCostProfileDefaultValue DefaultValue {
            get {
                return this._defaultValue;
            }
            set {
                this._defaultValue = value;
            }
        }
        
        /// <summary>
        /// Entries are written as repeated UtilityPeriodVariableCost elements directly inside the
        /// profile, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UtilityPeriodVariableCost")]
        public UtilityPeriodVariableCostCollection UtilityPeriodVariableCost {
            get {
                return this._utilityPeriodVariableCost;
            }
            set {
                this._utilityPeriodVariableCost = value;
            }
        }
    }
    
    /// <summary>
    /// Default cost with its unit, written as two child elements; Value is 0 when never set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityCostProfileDefaultValue {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
    
    /// <summary>
    /// Variable cost for one period: PeriodID plus a value object, and usable as a root element in
    /// Util.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
    public class UtilityPeriodVariableCost {
        
        private string _periodID;
        
        private UtilityPeriodVariableCostValue _value;
        
        public string PeriodID {
            get {
                return this._periodID;
            }
            set {
                this._periodID = value;
            }
        }
        
        /// <summary>
        /// Unlike the Value members marked XmlText, this one is a child element holding a nested
        /// value-and-unit object, and it is left out when null.
        /// </summary>
        public UtilityPeriodVariableCostValue Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// Numeric cost and its unit for one period; the number is always written and the unit is left
    /// out when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public class UtilityPeriodVariableCostValue {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
}
