/*
 * Bundles several dozen independent scalar members, namely strings, ints, two DateTimes and a
 * range of enums, into one XML-serializable record in the common namespace. Each property is a
 * bare get/set over its own field, and no member reads or changes another, so they can be set in
 * any order. On output, XmlSerializer writes every value-type member, since none has a Specified
 * companion, while null strings are left out. On input, text that does not parse as a member's
 * type makes the read fail.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class SimpleTypes {
        
        private string _descriptionType;
        
        private string _equipmentDefinitionIDType;
        
        /// <summary>
        /// Starts as DateTime.MinValue and is written even when never set. It is unrelated to
        /// _uTCDateTimeType; the two are stored and serialized separately.
        /// </summary>
        private System.DateTime _uTCDateTime;
        
        private string _attributeIDType;
        
        private string _machineNameType;
        
        private string _costCenterCodeType;
        
        private string _computerProcessTypeType;
        
        private string _belreLioNameType;
        
        private string _gUIDType;
        
        private string _commentType;
        
        private string _batchIDType;
        
        private string _processItemIDType;
        
        private string _languageNameType;
        
        private string _propertyDefinitionIDType;
        
        /// <summary>
        /// Like the other enum fields here, it starts at its enum's zero value and is always
        /// written, so an unset member cannot be told from a deliberate zero.
        /// </summary>
        private PurchaseOrSaleType _purchaseOrSaleType;
        
        private string _applicationGroupType;
        
        private string _parameterValueType;
        
        private MassOrVolumeBasisType _massOrVolumeBasisType;
        
        private string _configurationVersionType;
        
        private string _applicationInstanceNameType;
        
        private BELRELIOTypeType _belreLioTypeType;
        
        private string _attributeValueType;
        
        private string _enumerationTextType;
        
        private string _iDStringType;
        
        private string _messageParameterType;
        
        private DataQualityLimitFlagType _dataQualityLimitFlagType;
        
        private string _headerIDType;
        
        private string _iPAddressType;
        
        private string _functionNameType;
        
        private string _filterPatternType;
        
        private string _applicationNameType;
        
        private string _parameterNameType;
        
        private DateTimeQualifierType _dateTimeQualifierType;
        
        private string _humanIDType;
        
        private string _reviewerOpinionType;
        
        private string _computerProcessNameType;
        
        private string _parameterTypeType;
        
        /// <summary>
        /// An int member: written every time, as 0 when unset. On reading, element text that is not
        /// a valid int makes deserialization throw.
        /// </summary>
        private int _iDType;
        
        private string _moduleNameType;
        
        private string _quantityTypeIDType;
        
        private YesNo _yesNo;
        
        private ComputerProcessStateType _computerProcessStateType;
        
        private DocumentApprovalStateType _documentApprovalStateType;
        
        private string _materialDefinitionIDType;
        
        private string _uOMIDType;
        
        /// <summary>
        /// Same rules as _iDType: always written, 0 by default, and non-integer text fails the
        /// read.
        /// </summary>
        private int _cDMIDType;
        
        /// <summary>
        /// Two fields share the enum type DataOperationType but back different properties, which
        /// XmlSerializer writes as separate elements. Setting one leaves the other at its default.
        /// </summary>
        private DataOperationType _dataOperationType;

        private DataOperationType _dataOperationType1;
        
        private string _applicationInstanceType;
        
        private string _propertyIDType;
        
        private string _documentInstIDType;
        
        private string _namespaceIDType;
        
        private string _attributeNameType;
        
        private DataQualityType _dataQualityType;
        
        private DataTypeType _dataTypeType;
        
        private string _processItemGroupIDType;
        
        /// <summary>
        /// The lower-case t in the name carries into the property SeverityIDtype, and XmlSerializer
        /// uses the property name as the element name.
        /// </summary>
        private int _severityIDtype;
        
        private string _documentIDType;
        
        private string _humanNameType;
        
        private IDReferenceTypeType _iDReferenceTypeType;
        
        private string _processItemSourceIDType;
        
        private string _securityContextType;

        /// <summary>
        /// A second DateTime field, kept apart from _uTCDateTime; both always reach the XML.
        /// </summary>
        private System.DateTime _uTCDateTimeType;

        /// <summary>
        /// A null string member is omitted from the output, and an empty string is written as an
        /// empty element. This holds for every string property in the class.
        /// </summary>
        public string DescriptionType {
            get {
                return this._descriptionType;
            }
            set {
                this._descriptionType = value;
            }
        }
        
        public string EquipmentDefinitionIDType {
            get {
                return this._equipmentDefinitionIDType;
            }
            set {
                this._equipmentDefinitionIDType = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes a DateTime as an xs:dateTime string whose ending depends on the
        /// value's Kind, so assign a UTC value when a UTC time is meant. An unset value goes out as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime UTCDateTime {
            get {
                return this._uTCDateTime;
            }
            set {
                this._uTCDateTime = value;
            }
        }
        
        public string AttributeIDType {
            get {
                return this._attributeIDType;
            }
            set {
                this._attributeIDType = value;
            }
        }
        
        public string MachineNameType {
            get {
                return this._machineNameType;
            }
            set {
                this._machineNameType = value;
            }
        }
        
        public string CostCenterCodeType {
            get {
                return this._costCenterCodeType;
            }
            set {
                this._costCenterCodeType = value;
            }
        }
        
        public string ComputerProcessTypeType {
            get {
                return this._computerProcessTypeType;
            }
            set {
                this._computerProcessTypeType = value;
            }
        }
        
        /// <summary>
        /// The element name comes from this property's spelling, BELRELIONameType, not from the
        /// differently cased field behind it. Renaming the property changes the XML.
        /// </summary>
        public string BELRELIONameType {
            get {
                return this._belreLioNameType;
            }
            set {
                this._belreLioNameType = value;
            }
        }
        
        /// <summary>
        /// Held as plain text; nothing here checks that it has the form of a GUID.
        /// </summary>
        public string GUIDType {
            get {
                return this._gUIDType;
            }
            set {
                this._gUIDType = value;
            }
        }
        
        public string CommentType {
            get {
                return this._commentType;
            }
            set {
                this._commentType = value;
            }
        }
        
        public string BatchIDType {
            get {
                return this._batchIDType;
            }
            set {
                this._batchIDType = value;
            }
        }
        
        public string ProcessItemIDType {
            get {
                return this._processItemIDType;
            }
            set {
                this._processItemIDType = value;
            }
        }
        
        public string LanguageNameType {
            get {
                return this._languageNameType;
            }
            set {
                this._languageNameType = value;
            }
        }
        
        public string PropertyDefinitionIDType {
            get {
                return this._propertyDefinitionIDType;
            }
            set {
                this._propertyDefinitionIDType = value;
            }
        }
        
        /// <summary>
        /// The property and its enum type share one name, which C# allows. Within the class the
        /// compiler picks the type or the member by context. The value is written by its enum
        /// member name, and unknown text on reading throws.
        /// </summary>
        public PurchaseOrSaleType PurchaseOrSaleType {
            get {
                return this._purchaseOrSaleType;
            }
            set {
                this._purchaseOrSaleType = value;
            }
        }
        
        public string ApplicationGroupType {
            get {
                return this._applicationGroupType;
            }
            set {
                this._applicationGroupType = value;
            }
        }
        
        public string ParameterValueType {
            get {
                return this._parameterValueType;
            }
            set {
                this._parameterValueType = value;
            }
        }
        
        public MassOrVolumeBasisType MassOrVolumeBasisType {
            get {
                return this._massOrVolumeBasisType;
            }
            set {
                this._massOrVolumeBasisType = value;
            }
        }
        
        public string ConfigurationVersionType {
            get {
                return this._configurationVersionType;
            }
            set {
                this._configurationVersionType = value;
            }
        }
        
        public string ApplicationInstanceNameType {
            get {
                return this._applicationInstanceNameType;
            }
            set {
                this._applicationInstanceNameType = value;
            }
        }
        
        /// <summary>
        /// Shares its name with its enum type, as several properties here do; it is always written,
        /// as the enum's zero value when unset.
        /// </summary>
        public BELRELIOTypeType BELRELIOTypeType {
            get {
                return this._belreLioTypeType;
            }
            set {
                this._belreLioTypeType = value;
            }
        }
        
        public string AttributeValueType {
            get {
                return this._attributeValueType;
            }
            set {
                this._attributeValueType = value;
            }
        }
        
        public string EnumerationTextType {
            get {
                return this._enumerationTextType;
            }
            set {
                this._enumerationTextType = value;
            }
        }
        
        public string IDStringType {
            get {
                return this._iDStringType;
            }
            set {
                this._iDStringType = value;
            }
        }
        
        public string MessageParameterType {
            get {
                return this._messageParameterType;
            }
            set {
                this._messageParameterType = value;
            }
        }
        
        public DataQualityLimitFlagType DataQualityLimitFlagType {
            get {
                return this._dataQualityLimitFlagType;
            }
            set {
                this._dataQualityLimitFlagType = value;
            }
        }
        
        public string HeaderIDType {
            get {
                return this._headerIDType;
            }
            set {
                this._headerIDType = value;
            }
        }
        
        /// <summary>
        /// Kept as a string and never parsed, so any text is accepted and written back unchanged.
        /// </summary>
        public string IPAddressType {
            get {
                return this._iPAddressType;
            }
            set {
                this._iPAddressType = value;
            }
        }
        
        public string FunctionNameType {
            get {
                return this._functionNameType;
            }
            set {
                this._functionNameType = value;
            }
        }
        
        /// <summary>
        /// Stored and serialized as raw text; no pattern syntax is checked here.
        /// </summary>
        public string FilterPatternType {
            get {
                return this._filterPatternType;
            }
            set {
                this._filterPatternType = value;
            }
        }
        
        public string ApplicationNameType {
            get {
                return this._applicationNameType;
            }
            set {
                this._applicationNameType = value;
            }
        }
        
        public string ParameterNameType {
            get {
                return this._parameterNameType;
            }
            set {
                this._parameterNameType = value;
            }
        }
        
        public DateTimeQualifierType DateTimeQualifierType {
            get {
                return this._dateTimeQualifierType;
            }
            set {
                this._dateTimeQualifierType = value;
            }
        }
        
        public string HumanIDType {
            get {
                return this._humanIDType;
            }
            set {
                this._humanIDType = value;
            }
        }
        
        public string ReviewerOpinionType {
            get {
                return this._reviewerOpinionType;
            }
            set {
                this._reviewerOpinionType = value;
            }
        }
        
        public string ComputerProcessNameType {
            get {
                return this._computerProcessNameType;
            }
            set {
                this._computerProcessNameType = value;
            }
        }
        
        public string ParameterTypeType {
            get {
                return this._parameterTypeType;
            }
            set {
                this._parameterTypeType = value;
            }
        }
        
        /// <summary>
        /// Written as a number every time, 0 when unset; non-integer element text fails the read.
        /// </summary>
        public int IDType {
            get {
                return this._iDType;
            }
            set {
                this._iDType = value;
            }
        }
        
        public string ModuleNameType {
            get {
                return this._moduleNameType;
            }
            set {
                this._moduleNameType = value;
            }
        }
        
        public string QuantityTypeIDType {
            get {
                return this._quantityTypeIDType;
            }
            set {
                this._quantityTypeIDType = value;
            }
        }
        
        /// <summary>
        /// Shares its name with its enum type. It cannot be omitted from output, so a message
        /// always carries some YesNo value.
        /// </summary>
        public YesNo YesNo {
            get {
                return this._yesNo;
            }
            set {
                this._yesNo = value;
            }
        }
        
        public ComputerProcessStateType ComputerProcessStateType {
            get {
                return this._computerProcessStateType;
            }
            set {
                this._computerProcessStateType = value;
            }
        }
        
        public DocumentApprovalStateType DocumentApprovalStateType {
            get {
                return this._documentApprovalStateType;
            }
            set {
                this._documentApprovalStateType = value;
            }
        }
        
        public string MaterialDefinitionIDType {
            get {
                return this._materialDefinitionIDType;
            }
            set {
                this._materialDefinitionIDType = value;
            }
        }
        
        public string UOMIDType {
            get {
                return this._uOMIDType;
            }
            set {
                this._uOMIDType = value;
            }
        }
        
        /// <summary>
        /// Always present in the XML; a missing element leaves 0 after a read, the same as a sent
        /// 0.
        /// </summary>
        public int CDMIDType {
            get {
                return this._cDMIDType;
            }
            set {
                this._cDMIDType = value;
            }
        }
        
        /// <summary>
        /// Backed by _dataOperationType and written under its own name, independently of
        /// DataOperationType1.
        /// </summary>
        public DataOperationType DataOperationType {
            get {
                return this._dataOperationType;
            }
            set {
                this._dataOperationType = value;
            }
        }
        
        /// <summary>
        /// The element name is pinned to "DataOperationType1", so this member is written under that
        /// name, apart from the DataOperationType element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataOperationType1")]
        public DataOperationType DataOperationType1 {
            get {
                return this._dataOperationType1;
            }
            set {
                this._dataOperationType1 = value;
            }
        }
        
        public string ApplicationInstanceType {
            get {
                return this._applicationInstanceType;
            }
            set {
                this._applicationInstanceType = value;
            }
        }
        
        public string PropertyIDType {
            get {
                return this._propertyIDType;
            }
            set {
                this._propertyIDType = value;
            }
        }
        
        public string DocumentInstIDType {
            get {
                return this._documentInstIDType;
            }
            set {
                this._documentInstIDType = value;
            }
        }
        
        public string NamespaceIDType {
            get {
                return this._namespaceIDType;
            }
            set {
                this._namespaceIDType = value;
            }
        }
        
        public string AttributeNameType {
            get {
                return this._attributeNameType;
            }
            set {
                this._attributeNameType = value;
            }
        }
        
        public DataQualityType DataQualityType {
            get {
                return this._dataQualityType;
            }
            set {
                this._dataQualityType = value;
            }
        }
        
        public DataTypeType DataTypeType {
            get {
                return this._dataTypeType;
            }
            set {
                this._dataTypeType = value;
            }
        }
        
        public string ProcessItemGroupIDType {
            get {
                return this._processItemGroupIDType;
            }
            set {
                this._processItemGroupIDType = value;
            }
        }
        
        /// <summary>
        /// The element name keeps the lower-case t, so XML that spells it SeverityIDType does not
        /// bind here. In that case the member stays 0.
        /// </summary>
        public int SeverityIDtype {
            get {
                return this._severityIDtype;
            }
            set {
                this._severityIDtype = value;
            }
        }
        
        public string DocumentIDType {
            get {
                return this._documentIDType;
            }
            set {
                this._documentIDType = value;
            }
        }
        
        public string HumanNameType {
            get {
                return this._humanNameType;
            }
            set {
                this._humanNameType = value;
            }
        }
        
        public IDReferenceTypeType IDReferenceTypeType {
            get {
                return this._iDReferenceTypeType;
            }
            set {
                this._iDReferenceTypeType = value;
            }
        }
        
        public string ProcessItemSourceIDType {
            get {
                return this._processItemSourceIDType;
            }
            set {
                this._processItemSourceIDType = value;
            }
        }
        
        public string SecurityContextType {
            get {
                return this._securityContextType;
            }
            set {
                this._securityContextType = value;
            }
        }

        /// <summary>
        /// Serialized on its own, separately from UTCDateTime, with the same Kind-dependent text.
        /// It defaults to DateTime.MinValue.
        /// </summary>
        public System.DateTime UTCDateTimeType {
            get {
                return this._uTCDateTimeType;
            }
            set {
                this._uTCDateTimeType = value;
            }
        }
    }
}
