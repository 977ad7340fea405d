/*
 * Defines the data classes that XmlSerializer maps to and from utility case messages: demand
 * forecast and demand-calculation-variable requests, cost requests, cost and case update
 * responses, and returned cases with their availability profiles. Each class only stores fields
 * behind get/set properties, and attributes on the members decide whether a value becomes a child
 * element, an XML attribute or text. Envelope classes pair a BPDHeader with a body. Bodies split
 * into properties and details, which then nest down to header, collection and item types. Data
 * quality records and period sets come from the shared Common types and are written in that
 * namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{

	/// <summary>
	/// Response properties that hold nothing but a data quality record.
	/// UtilityCostResponseProperties, UtilityCaseUpdateResponseProperties and
	/// UtilityCostUpdateResponseProperties have the same shape.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCaseResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCaseResponseProperties {
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		/// <summary>
		/// The Namespace here makes the element qualified in the Common namespace rather than the
		/// Util namespace of the class. If it were removed, a reader would no longer match the
		/// incoming element, so the property would stay null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
	}

	/// <summary>
	/// Body of a demand forecast request. Properties carries case identity and periods, and Details
	/// carries the calculation set. A null part is left out of the XML rather than written as an
	/// empty element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandForecastRequestBody", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandForecastRequestBody {
		/// <summary>
		/// No member names its element explicitly. XmlSerializer therefore uses each property name
		/// as the element name and writes members in declaration order, so renaming or reordering
		/// properties changes the XML.
		/// </summary>
		private UtilityDemandForecastRequestProperties _utilityDemandForecastRequestProperties;
		private UtilityDemandForecastRequestDetails _utilityDemandForecastRequestDetails;
		public UtilityDemandForecastRequestProperties UtilityDemandForecastRequestProperties {
			get {
				return this._utilityDemandForecastRequestProperties;
			}
			set {
				this._utilityDemandForecastRequestProperties = value;
			}
		}
		public UtilityDemandForecastRequestDetails UtilityDemandForecastRequestDetails {
			get {
				return this._utilityDemandForecastRequestDetails;
			}
			set {
				this._utilityDemandForecastRequestDetails = value;
			}
		}
	}
	/// <summary>
	/// Forecast request properties: the case header followed by the set of periods the forecast
	/// covers.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandForecastRequestProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandForecastRequestProperties {
		private UtilityCaseHeader _utilityCaseHeader;
		private Belnelia.EnterpriseConnect.BPD.Common.PeriodSet _periodSet;
		public UtilityCaseHeader UtilityCaseHeader {
			get {
				return this._utilityCaseHeader;
			}
			set {
				this._utilityCaseHeader = value;
			}
		}
		/// <summary>
		/// Qualified in the Common namespace for the same reason as the data quality records. The
		/// case header stays in the Util namespace.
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
	}
	/// <summary>
	/// Identifies a case and refers to its demand and availability profiles only by ID strings.
	/// Unlike ReturnedUtilityCase, it holds no profile objects, and nothing here checks that the
	/// IDs resolve. Null strings are simply omitted on write.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCaseHeader", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCaseHeader {
		private string _caseID;
		private UtilityCaseHeaderDescription _description;
		private string _demandProfileID;
		private string _availabilityProfileID;
	
		public string CaseID {
			get {
				return this._caseID;
			}
			set {
				this._caseID = value;
			}
		}
		public UtilityCaseHeaderDescription Description {
			get {
				return this._description;
			}
			set {
				this._description = value;
			}
		}
		public string DemandProfileID {
			get {
				return this._demandProfileID;
			}
			set {
				this._demandProfileID = value;
			}
		}
		public string AvailabilityProfileID {
			get {
				return this._availabilityProfileID;
			}
			set {
				this._availabilityProfileID = value;
			}
		}
	}
	/// <summary>
	/// Has no XmlRoot, so it only appears nested under a header. ShortDescription becomes an
	/// attribute and Value becomes the element's text. The result is a single Description element
	/// with a ShortDescription attribute and the long text as its content. The other description
	/// classes follow the same pattern.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	public class UtilityCaseHeaderDescription {
		private string _shortDescription;
		private string _value;

		[System.Xml.Serialization.XmlAttributeAttribute("ShortDescription")]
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
	/// Details part of the forecast request, holding only the calculation set.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandForecastRequestDetails", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandForecastRequestDetails {
		private UtilityDemandCalcSet _utilityDemandCalcSet;
		public UtilityDemandCalcSet UtilityDemandCalcSet {
			get {
				return this._utilityDemandCalcSet;
			}
			set {
				this._utilityDemandCalcSet = value;
			}
		}
	}
	/// <summary>
	/// Groups the four inputs of a demand calculation: independent variables, the calculations
	/// themselves, the mode profile and calculation variables. Each input is a separate collection,
	/// and the class does not cross-check them.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandCalcSet", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandCalcSet {
		private UtilityIndependentVariableCollection _independentVariables;
		private UtilityDemandCalculationCollection _demandCalculations;
		private UtilityModeCollection _utilityModeProfile;
		private CalculationVariableCollection _calculationVariables;
		/// <summary>
		/// Each collection property is written as a wrapper element named after the property, with
		/// one child per item. IsNullable=false skips null items instead of writing them with
		/// xsi:nil. A null collection omits the wrapper, while an empty one writes an empty
		/// wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public UtilityIndependentVariableCollection IndependentVariables {
			get {
				return this._independentVariables;
			}
			set {
				this._independentVariables = value;
			}
		}
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public UtilityDemandCalculationCollection DemandCalculations {
			get {
				return this._demandCalculations;
			}
			set {
				this._demandCalculations = value;
			}
		}
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public UtilityModeCollection UtilityModeProfile {
			get {
				return this._utilityModeProfile;
			}
			set {
				this._utilityModeProfile = value;
			}
		}
		/// <summary>
		/// The Namespace applies to the item elements only. Each calculation variable is therefore
		/// qualified in the Common namespace, while the CalculationVariables wrapper stays in the
		/// Util namespace.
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
	}
	/// <summary>
	/// An independent variable carries one DefaultValue for the whole variable plus optional
	/// per-period values keyed by PeriodID. Nothing in this class combines the two or checks that
	/// every period is covered.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityIndependentVariable", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityIndependentVariable {
		private string _iD;
		private UtilityIndependentVariableDescription _description;
		private UtilityIndependentVariableDefaultValue _defaultValue;
		private UtilityPeriodValueCollection _utilityPeriodValue;
	
		public string ID {
			get {
				return this._iD;
			}
			set {
				this._iD = value;
			}
		}
		public UtilityIndependentVariableDescription Description {
			get {
				return this._description;
			}
			set {
				this._description = value;
			}
		}
		public UtilityIndependentVariableDefaultValue DefaultValue {
			get {
				return this._defaultValue;
			}
			set {
				this._defaultValue = value;
			}
		}
		/// <summary>
		/// Naming an XmlElement on a collection flattens it. Items are written as repeated
		/// UtilityPeriodValue elements directly under the variable, with no wrapper, unlike the
		/// XmlArrayItem collections in UtilityDemandCalcSet. A null or empty collection writes no
		/// elements.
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
	public class UtilityIndependentVariableDescription {
		private string _shortDescription;
		private string _value;
		[System.Xml.Serialization.XmlAttributeAttribute("ShortDescription")]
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
	/// Value is a double with no Specified companion, so it is always written. An unset default
	/// goes out as 0. On read, a missing element also leaves 0, so an explicit zero and an absent
	/// value look the same.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	public class UtilityIndependentVariableDefaultValue {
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
	/// One value of a variable for one period, matched by the PeriodID string. Value is written
	/// even when unset, as 0. UnitOfMeasure is omitted when null.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityPeriodValue", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityPeriodValue {
		private string _periodID;
		private double _value;
		private string _unitOfMeasure;
	
		public string PeriodID {
			get {
				return this._periodID;
			}
			set {
				this._periodID = value;
			}
		}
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
	/// Links a demand variable to equipment, a utility stream and an equation purely through four
	/// ID strings. Each string is serialized as given, and a null one is dropped.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandCalculation", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandCalculation {
		private string _demandVariableID;
		private string _equipmentID;
		private string _utilityStreamID;
		private string _equationID;
	
		public string DemandVariableID {
			get {
				return this._demandVariableID;
			}
			set {
				this._demandVariableID = value;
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
		public string EquationID {
			get {
				return this._equationID;
			}
			set {
				this._equationID = value;
			}
		}
	}
	/// <summary>
	/// One entry of a mode profile: a mode ID, the period it applies to and the mode value for that
	/// period.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityMode", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityMode {
		private string _iD;
		private string _periodID;
		private UtilityModeModeValue _modeValue;
	
		public string ID {
			get {
				return this._iD;
			}
			set {
				this._iD = value;
			}
		}
		public string PeriodID {
			get {
				return this._periodID;
			}
			set {
				this._periodID = value;
			}
		}
		public UtilityModeModeValue ModeValue {
			get {
				return this._modeValue;
			}
			set {
				this._modeValue = value;
			}
		}
	}
	/// <summary>
	/// Mode value written as element text, with an optional OrdinalValue attribute.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	public class UtilityModeModeValue {
		private int _ordinalValue;
		/// <summary>
		/// Backing flag for the XmlSerializer Specified pattern. It defaults to false, so a new
		/// instance writes no OrdinalValue attribute.
		/// </summary>
		private bool _ordinalValueSpecified;
		private string _value;
		[System.Xml.Serialization.XmlAttributeAttribute("OrdinalValue")]
		public int OrdinalValue {
			get {
				return this._ordinalValue;
			}
			set {
				this._ordinalValue = value;
			}
		}
		/// <summary>
		/// XmlSerializer pairs this flag with OrdinalValue by name. On write the attribute is
		/// emitted only when the flag is true, and on read the flag is set true when the attribute
		/// is present. XmlIgnore keeps the flag itself out of the XML. For example, setting
		/// OrdinalValue to 2 while the flag is still false writes no attribute, and reading that
		/// XML back gives 0 and false. Renaming either property breaks the pairing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public bool OrdinalValueSpecified {
			get {
				return this._ordinalValueSpecified;
			}
			set {
				this._ordinalValueSpecified = value;
			}
		}
		/// <summary>
		/// The mode value itself, carried as the element's text content beside the optional
		/// attribute.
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
	/// Same shape as UtilityCaseResponseProperties: an overall data quality record for a cost
	/// response.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCostResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCostResponseProperties {
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
	}

	/// <summary>
	/// Envelope for the reply to a case update: a header in the Header namespace followed by the
	/// body.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCaseUpdateResponse", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCaseUpdateResponse {
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
		private UtilityCaseUpdateResponseBody _utilityCaseUpdateResponseBody;
		/// <summary>
		/// Qualified in the Header namespace. Without it, the header element would be expected in
		/// the Util namespace and a reader would leave the property null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
			get {
				return this._bPDHeader;
			}
			set {
				this._bPDHeader = value;
			}
		}
		public UtilityCaseUpdateResponseBody UtilityCaseUpdateResponseBody {
			get {
				return this._utilityCaseUpdateResponseBody;
			}
			set {
				this._utilityCaseUpdateResponseBody = value;
			}
		}
	}
	/// <summary>
	/// Case update reply body: overall properties first, then the per-case status list.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCaseUpdateResponseBody", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCaseUpdateResponseBody {
		private UtilityCaseUpdateResponseProperties _utilityCaseUpdateResponseProperties;
		private UtilityCaseUpdateStatusCollection _utilityCaseUpdateResponseDetails;
		public UtilityCaseUpdateResponseProperties UtilityCaseUpdateResponseProperties {
			get {
				return this._utilityCaseUpdateResponseProperties;
			}
			set {
				this._utilityCaseUpdateResponseProperties = value;
			}
		}
		/// <summary>
		/// Serialized under a wrapper named UtilityCaseUpdateResponseDetails, after the property,
		/// even though its items are status entries. Null entries are skipped on write.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public UtilityCaseUpdateStatusCollection UtilityCaseUpdateResponseDetails {
			get {
				return this._utilityCaseUpdateResponseDetails;
			}
			set {
				this._utilityCaseUpdateResponseDetails = value;
			}
		}
	}
	/// <summary>
	/// Overall data quality for the whole update. Each UtilityCaseUpdateStatus in the details
	/// carries its own record as well.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCaseUpdateResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCaseUpdateResponseProperties {
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
	}

	/// <summary>
	/// Per-case outcome of an update, pairing the CaseID with the data quality record reported for
	/// that case.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCaseUpdateStatus", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCaseUpdateStatus {
		private string _caseID;
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
	
		public string CaseID {
			get {
				return this._caseID;
			}
			set {
				this._caseID = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
	}
	/// <summary>
	/// Envelope for a cost request: a Header-namespace BPDHeader followed by the body listing the
	/// cases whose costs are wanted.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCostRequest", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCostRequest {
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
		private UtilityCostRequestBody _utilityCostRequestBody;
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
			get {
				return this._bPDHeader;
			}
			set {
				this._bPDHeader = value;
			}
		}
		public UtilityCostRequestBody UtilityCostRequestBody {
			get {
				return this._utilityCostRequestBody;
			}
			set {
				this._utilityCostRequestBody = value;
			}
		}
	}
	/// <summary>
	/// Unlike the other bodies, this one has no properties part, only the list of requested cases.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCostRequestBody", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCostRequestBody {
		private RequestedUtilityCaseCollection _utilityCostRequestDetails;
		/// <summary>
		/// Written as a wrapper named UtilityCostRequestDetails with one child per requested case.
		/// Null entries are skipped.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public RequestedUtilityCaseCollection UtilityCostRequestDetails {
			get {
				return this._utilityCostRequestDetails;
			}
			set {
				this._utilityCostRequestDetails = value;
			}
		}
	}
	/// <summary>
	/// A requested case is identified only by its CaseID string.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("RequestedUtilityCase", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class RequestedUtilityCase {
		private string _caseID;
	
		public string CaseID {
			get {
				return this._caseID;
			}
			set {
				this._caseID = value;
			}
		}
	}
	/// <summary>
	/// Reply properties for a calculation-variables request. They repeat the case header and period
	/// set alongside the data quality record, in that element order.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandCalcVariablesResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandCalcVariablesResponseProperties {
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		private UtilityCaseHeader _utilityCaseHeader;
		private Belnelia.EnterpriseConnect.BPD.Common.PeriodSet _periodSet;
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
		public UtilityCaseHeader UtilityCaseHeader {
			get {
				return this._utilityCaseHeader;
			}
			set {
				this._utilityCaseHeader = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.PeriodSet PeriodSet {
			get {
				return this._periodSet;
			}
			set {
				this._periodSet = value;
			}
		}
	}
	/// <summary>
	/// Body of a calculation-variables request, which has only a properties part.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandCalcVariablesRequestBody", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandCalcVariablesRequestBody {
		private UtilityDemandCalcVariablesRequestProperties _utilityDemandCalcVariablesRequestProperties;
		public UtilityDemandCalcVariablesRequestProperties UtilityDemandCalcVariablesRequestProperties {
			get {
				return this._utilityDemandCalcVariablesRequestProperties;
			}
			set {
				this._utilityDemandCalcVariablesRequestProperties = value;
			}
		}
	}
	/// <summary>
	/// The only input of a calculation-variables request is the case ID.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityDemandCalcVariablesRequestProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityDemandCalcVariablesRequestProperties {
		private string _caseID;
		public string CaseID {
			get {
				return this._caseID;
			}
			set {
				this._caseID = value;
			}
		}
	}

	/// <summary>
	/// Cost update request properties: the case header plus a free-form Category string that is
	/// passed through unchecked.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCostUpdateRequestProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCostUpdateRequestProperties {
		private UtilityCaseHeader _utilityCaseHeader;
		private string _category;
	
		public UtilityCaseHeader UtilityCaseHeader {
			get {
				return this._utilityCaseHeader;
			}
			set {
				this._utilityCaseHeader = value;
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
	/// Envelope for the reply to a cost update, with the same header-plus-body layout as
	/// UtilityCaseUpdateResponse.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCostUpdateResponse", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCostUpdateResponse {
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
		private UtilityCostUpdateResponseBody _utilityCostUpdateResponseBody;
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
			get {
				return this._bPDHeader;
			}
			set {
				this._bPDHeader = value;
			}
		}
		public UtilityCostUpdateResponseBody UtilityCostUpdateResponseBody {
			get {
				return this._utilityCostUpdateResponseBody;
			}
			set {
				this._utilityCostUpdateResponseBody = value;
			}
		}
	}
	/// <summary>
	/// Cost update reply body, which carries only the properties part and no per-case details.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCostUpdateResponseBody", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCostUpdateResponseBody {
		private UtilityCostUpdateResponseProperties _utilityCostUpdateResponseProperties;
		public UtilityCostUpdateResponseProperties UtilityCostUpdateResponseProperties {
			get {
				return this._utilityCostUpdateResponseProperties;
			}
			set {
				this._utilityCostUpdateResponseProperties = value;
			}
		}
	}
	/// <summary>
	/// Overall data quality record for a cost update reply.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityCostUpdateResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityCostUpdateResponseProperties {
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
	}
	/// <summary>
	/// A full case as returned to a caller. Where UtilityCaseHeader only names profiles by ID, this
	/// class embeds the availability and demand profiles themselves. PeriodSet and
	/// DataQualityRecord are qualified in the Common namespace. Elements are written in declaration
	/// order, from ID through to the data quality record.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("ReturnedUtilityCase", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class ReturnedUtilityCase {
		private string _iD;
		private ReturnedUtilityCaseDescription _description;
		private Belnelia.EnterpriseConnect.BPD.Common.PeriodSet _periodSet;
		private UtilityAvailabilityProfile _utilityAvailabilityProfile;
		private UtilityDemandProfile _utilityDemandProfile;
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
	
		public string ID {
			get {
				return this._iD;
			}
			set {
				this._iD = value;
			}
		}
		public ReturnedUtilityCaseDescription Description {
			get {
				return this._description;
			}
			set {
				this._description = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.PeriodSet PeriodSet {
			get {
				return this._periodSet;
			}
			set {
				this._periodSet = value;
			}
		}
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
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
	}
	/// <summary>
	/// Same attribute-plus-text pattern as UtilityCaseHeaderDescription.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	public class ReturnedUtilityCaseDescription {
		private string _shortDescription;
		private string _value;
	
		[System.Xml.Serialization.XmlAttributeAttribute("ShortDescription")]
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
	/// An availability profile: an ID, its description and its availability items.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityAvailabilityProfile", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityAvailabilityProfile {
		private string _iD;
		private UtilityAvailabilityProfileDescription _description;
		private UtilityAvailabilityItemCollection _utilityAvailabilityItem;
	
		public string ID {
			get {
				return this._iD;
			}
			set {
				this._iD = value;
			}
		}
		public UtilityAvailabilityProfileDescription Description {
			get {
				return this._description;
			}
			set {
				this._description = value;
			}
		}
		/// <summary>
		/// Items are flattened into repeated UtilityAvailabilityItem elements directly under the
		/// profile, with no wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("UtilityAvailabilityItem")]
		public UtilityAvailabilityItemCollection UtilityAvailabilityItem {
			get {
				return this._utilityAvailabilityItem;
			}
			set {
				this._utilityAvailabilityItem = value;
			}
		}
	}
	/// <summary>
	/// Same attribute-plus-text pattern as the other description classes.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	public class UtilityAvailabilityProfileDescription {
		private string _shortDescription;
		private string _value;
		[System.Xml.Serialization.XmlAttributeAttribute("ShortDescription")]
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
	/// Availability of one piece of equipment on one utility stream. It holds a default value and
	/// optional per-period values in the same way as UtilityIndependentVariable.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
	[System.Xml.Serialization.XmlRootAttribute("UtilityAvailabilityItem", Namespace="http://www.belnelia.com/namespace/bpd/Util", IsNullable=false)]
	public class UtilityAvailabilityItem {
		private string _iD;
		private UtilityAvailabilityItemDescription _description;
		private string _equipmentID;
		private string _utilityStreamID;
		private UtilityAvailabilityItemDefaultValue _defaultValue;
		private UtilityAvailabilityPeriodValuesCollection _utilityAvailabilityPeriodValues;
	
		public string ID {
			get {
				return this._iD;
			}
			set {
				this._iD = value;
			}
		}
		public UtilityAvailabilityItemDescription Description {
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
		public UtilityAvailabilityItemDefaultValue DefaultValue {
			get {
				return this._defaultValue;
			}
			set {
				this._defaultValue = value;
			}
		}
		/// <summary>
		/// Per-period values are flattened into repeated UtilityAvailabilityPeriodValues elements
		/// under the item. A null collection writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("UtilityAvailabilityPeriodValues")]
		public UtilityAvailabilityPeriodValuesCollection UtilityAvailabilityPeriodValues {
			get {
				return this._utilityAvailabilityPeriodValues;
			}
			set {
				this._utilityAvailabilityPeriodValues = value;
			}
		}
	}
}
