/*
 * Lays out a production balance summary message for XmlSerializer in the PBERPSum namespace.
 * ProductionBalanceERPSummary pairs a header from the Header namespace with a body. The body holds
 * summary properties (a default unit of measure and a business context) and a list of periods.
 * Each period has an ID, a description, a time range and a duration from the Common namespace,
 * plus repeated MaterialProductionConsumption records. Each record names a location, material,
 * movement type, batch and status, and adds post and publish time stamps, an ActualQuantity and a
 * material property. The classes only hold values; the serializer does the reading and writing.
 */
namespace Belnelia.EnterpriseConnect.BPD.PBERPSum
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum", IsNullable=false)]
	public class ProductionBalanceERPSummary
	{
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
		
		private ProductionBalanceERPSummaryBody _productionBalanceERPSummaryBody;
		
		/// <summary>
		/// The header element is written in the Header namespace while the body element stays in
		/// PBERPSum, so readers must match both namespaces.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
		{
			get
			{
				return this._bPDHeader;
			}
			set
			{
				this._bPDHeader = value;
			}
		}
		
		public ProductionBalanceERPSummaryBody ProductionBalanceERPSummaryBody
		{
			get
			{
				return this._productionBalanceERPSummaryBody;
			}
			set
			{
				this._productionBalanceERPSummaryBody = value;
			}
		}
	}
	
	/// <summary>
	/// A measured amount paired with its unit. Value is a double with no Specified flag, so it is
	/// always written, and it reads back as 0 when the element is missing. UnitOfMeasure is free
	/// text.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum", IsNullable=false)]
	public class ActualQuantity
	{
		
		private double _value;
		
		private string _unitOfMeasure;
		
		/// <summary>
		/// The range type comes from the Common namespace. The attribute on the property writes its
		/// element in that namespace, not in PBERPSum.
		/// </summary>
		private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;
		
		/// <summary>
		/// Unmatched child elements land here on read and are written back out, so a quantity can
		/// carry content this class does not name.
		/// </summary>
		private System.Xml.XmlElement[] _any;
		
		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		
		public string UnitOfMeasure
		{
			get
			{
				return this._unitOfMeasure;
			}
			set
			{
				this._unitOfMeasure = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange NumericalQuantityRange
		{
			get
			{
				return this._numericalQuantityRange;
			}
			set
			{
				this._numericalQuantityRange = value;
			}
		}
		
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this._any;
			}
			set
			{
				this._any = value;
			}
		}
	}
	
	/// <summary>
	/// This class has the same shape as the time stamp classes elsewhere in the program. Value is
	/// the element text, the rest are attributes, and the two Specified flags decide whether the
	/// qualifier and daylight attributes are written.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	public class MaterialProductionConsumptionPublishDateTime
	{
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
		
		/// <summary>
		/// The serializer sets this flag to true on read only when a DateTimeQualifier attribute
		/// was present. Code that builds a message must set it by hand, or the qualifier is
		/// dropped.
		/// </summary>
		private bool _dateTimeQualifierSpecified;
		
		private string _uTCOffset;
		
		private string _timeZone;
		
		private bool _daylightSavingsFlag;
		
		private bool _daylightSavingsFlagSpecified;
		
		/// <summary>
		/// A DateTime cannot be null, so the text is written even when never set. The DateTime's
		/// Kind decides whether the written text carries a UTC or local offset. That offset is
		/// separate from the UTCOffset string attribute, and nothing here keeps the two consistent.
		/// </summary>
		private System.DateTime _value;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier
		{
			get
			{
				return this._dateTimeQualifier;
			}
			set
			{
				this._dateTimeQualifier = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified
		{
			get
			{
				return this._dateTimeQualifierSpecified;
			}
			set
			{
				this._dateTimeQualifierSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset
		{
			get
			{
				return this._uTCOffset;
			}
			set
			{
				this._uTCOffset = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone
		{
			get
			{
				return this._timeZone;
			}
			set
			{
				this._timeZone = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag
		{
			get
			{
				return this._daylightSavingsFlag;
			}
			set
			{
				this._daylightSavingsFlag = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified
		{
			get
			{
				return this._daylightSavingsFlagSpecified;
			}
			set
			{
				this._daylightSavingsFlagSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
	}
	
	/// <summary>
	/// This class is identical to MaterialProductionConsumptionPublishDateTime except for its type
	/// name, and it is the type the post time stamp element uses.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	public class MaterialProductionConsumptionPostDateTime
	{
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
		
		private bool _dateTimeQualifierSpecified;
		
		private string _uTCOffset;
		
		private string _timeZone;
		
		private bool _daylightSavingsFlag;
		
		private bool _daylightSavingsFlagSpecified;
		
		private System.DateTime _value;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier
		{
			get
			{
				return this._dateTimeQualifier;
			}
			set
			{
				this._dateTimeQualifier = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified
		{
			get
			{
				return this._dateTimeQualifierSpecified;
			}
			set
			{
				this._dateTimeQualifierSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset
		{
			get
			{
				return this._uTCOffset;
			}
			set
			{
				this._uTCOffset = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone
		{
			get
			{
				return this._timeZone;
			}
			set
			{
				this._timeZone = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag
		{
			get
			{
				return this._daylightSavingsFlag;
			}
			set
			{
				this._daylightSavingsFlag = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified
		{
			get
			{
				return this._daylightSavingsFlagSpecified;
			}
			set
			{
				this._daylightSavingsFlagSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
	}
	
	/// <summary>
	/// One material movement line within a period. LocationID, MaterialID, MaterialType, BatchID
	/// and Status are plain strings with no format check, and any that are null are left out of the
	/// XML.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum", IsNullable=false)]
	public class MaterialProductionConsumption
	{
		
		private string _locationID;
		
		private string _materialID;
		
		private string _materialType;
		
		private MovementTypeType _movementType;
		
		private string _batchID;
		
		private string _status;
		
		/// <summary>
		/// The post and publish time stamps use separate classes with identical members. Each
		/// element therefore gets its own schema type, and one cannot be assigned to the other.
		/// </summary>
		private MaterialProductionConsumptionPostDateTime _postDateTime;
		
		private MaterialProductionConsumptionPublishDateTime _publishDateTime;
		
		/// <summary>
		/// The quantity's UnitOfMeasure may be null. No code here fills it from the summary's
		/// DefaultQuantityUOM.
		/// </summary>
		private ActualQuantity _actualQuantity;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty _materialProperty;
		
		private System.Xml.XmlElement[] _any;
		
		public string LocationID
		{
			get
			{
				return this._locationID;
			}
			set
			{
				this._locationID = value;
			}
		}
		
		public string MaterialID
		{
			get
			{
				return this._materialID;
			}
			set
			{
				this._materialID = value;
			}
		}
		
		public string MaterialType
		{
			get
			{
				return this._materialType;
			}
			set
			{
				this._materialType = value;
			}
		}
		
		public MovementTypeType MovementType
		{
			get
			{
				return this._movementType;
			}
			set
			{
				this._movementType = value;
			}
		}
		
		public string BatchID
		{
			get
			{
				return this._batchID;
			}
			set
			{
				this._batchID = value;
			}
		}
		
		public string Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}
		
		public MaterialProductionConsumptionPostDateTime PostDateTime
		{
			get
			{
				return this._postDateTime;
			}
			set
			{
				this._postDateTime = value;
			}
		}
		
		public MaterialProductionConsumptionPublishDateTime PublishDateTime
		{
			get
			{
				return this._publishDateTime;
			}
			set
			{
				this._publishDateTime = value;
			}
		}
		
		public ActualQuantity ActualQuantity
		{
			get
			{
				return this._actualQuantity;
			}
			set
			{
				this._actualQuantity = value;
			}
		}
		
		/// <summary>
		/// The element keeps the name MaterialProperty but is placed in the Common namespace, so
		/// readers must match it there rather than in PBERPSum.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("MaterialProperty", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty MaterialProperty
		{
			get
			{
				return this._materialProperty;
			}
			set
			{
				this._materialProperty = value;
			}
		}
		
		/// <summary>
		/// Extra child elements of a consumption record are kept here across a read and a write.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this._any;
			}
			set
			{
				this._any = value;
			}
		}
	}
	
	/// <summary>
	/// One reporting period within the summary body. It groups consumption records under an ID, a
	/// description and timing data.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum", IsNullable=false)]
	public class ProductionBalanceERPSummaryPeriod
	{
		
		/// <summary>
		/// An int with no Specified flag, so it is always written. A missing PeriodID element reads
		/// back as 0, which cannot be told apart from a real period 0.
		/// </summary>
		private int _periodID;
		
		private string _description;
		
		/// <summary>
		/// DateTimeRange and Duration are both stored, and no code here checks that the duration
		/// matches the range.
		/// </summary>
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
		
		private Belnelia.EnterpriseConnect.BPD.Common.Duration _duration;
		
		private MaterialProductionConsumptionCollection _materialProductionConsumption;
		
		public int PeriodID {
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
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange {
			get {
				return this._dateTimeRange;
			}
			set {
				this._dateTimeRange = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration {
			get {
				return this._duration;
			}
			set {
				this._duration = value;
			}
		}
		
		/// <summary>
		/// Consumption records are written as repeated MaterialProductionConsumption elements
		/// directly under the period, using that fixed element name.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("MaterialProductionConsumption")]
		public MaterialProductionConsumptionCollection MaterialProductionConsumption {
			get {
				return this._materialProductionConsumption;
			}
			set {
				this._materialProductionConsumption = value;
			}
		}
	}
	
	/// <summary>
	/// Summary-wide settings. DefaultQuantityUOM is a plain string, and BusinessContext comes from
	/// the Common namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum", IsNullable=false)]
	public class ProductionBalanceERPSummaryProperties
	{
		
		private string _defaultQuantityUOM;
		
		private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;
		
		public string DefaultQuantityUOM
		{
			get
			{
				return this._defaultQuantityUOM;
			}
			set
			{
				this._defaultQuantityUOM = value;
			}
		}
		
		/// <summary>
		/// The business context element is written in the Common namespace, unlike
		/// DefaultQuantityUOM beside it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext
		{
			get
			{
				return this._businessContext;
			}
			set
			{
				this._businessContext = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum", IsNullable=false)]
	public class ProductionBalanceERPSummaryBody
	{
		
		private ProductionBalanceERPSummaryProperties _productionBalanceERPSummaryProperties;
		
		/// <summary>
		/// The field is named for details but typed as the period collection, so the periods are
		/// stored here directly.
		/// </summary>
		private ProductionBalanceERPSummaryPeriodCollection _productionBalanceERPSummaryDetails;
		
		public ProductionBalanceERPSummaryProperties ProductionBalanceERPSummaryProperties
		{
			get
			{
				return this._productionBalanceERPSummaryProperties;
			}
			set
			{
				this._productionBalanceERPSummaryProperties = value;
			}
		}
		
		/// <summary>
		/// Without XmlElement, the collection is written as a ProductionBalanceERPSummaryDetails
		/// wrapper element holding one child element per period. IsNullable=false makes a null
		/// entry skipped rather than written with xsi:nil.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public ProductionBalanceERPSummaryPeriodCollection ProductionBalanceERPSummaryDetails
		{
			get
			{
				return this._productionBalanceERPSummaryDetails;
			}
			set
			{
				this._productionBalanceERPSummaryDetails = value;
			}
		}
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum", IsNullable=false)]
	public class ProductionBalanceERPSummaryDetails
	{
		
		private ProductionBalanceERPSummaryPeriodCollection _productionBalanceERPSummaryPeriod;
		
		/// <summary>
		/// Periods are written as repeated ProductionBalanceERPSummaryPeriod elements directly
		/// under this element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ProductionBalanceERPSummaryPeriod")]
		public ProductionBalanceERPSummaryPeriodCollection ProductionBalanceERPSummaryPeriod {
			get {
				return this._productionBalanceERPSummaryPeriod;
			}
			set {
				this._productionBalanceERPSummaryPeriod = value;
			}
		}
	}
}
