/*
 * Defines XmlSerializer data classes for production-plan messages in the PrdPln namespace, with no
 * logic beyond field-backed properties. A ProductionPlan or ProductionPlanResponse root pairs a
 * Header-namespace BPDHeader with a body. The response body splits into
 * ProductionPlanResponseProperties and ProductionPlanResponseDetails, whose requested periods each
 * hold activity collections, recipes and an Any catch-all. SupplyItem, TransferItem and
 * BlendRecipe carry IDs, volume or mass amounts, costs, composition and property lists, with many
 * members mapped to the Common namespace. The serializer fills and reads these objects through
 * their public properties, and callers must set each *Specified flag to true for the optional
 * member it guards to be written.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{

	/// <summary>
	/// XmlRoot and XmlType both use the PrdPln namespace, so instances can be serialized as a
	/// document root or nested as an element. Element names come from the property names, not from
	/// the private fields.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class SdrMaterialProducedRequirementProperty {
		
		/// <summary>
		/// XmlSerializer only touches public members, so these private fields are reached solely
		/// through the properties below and their names never show up in the XML.
		/// </summary>
		private string idField;
		
		private string descriptionField;
		
		/// <summary>
		/// Holds zero or more Common.Quantity entries. When the array is null or empty, no Quantity
		/// element is written.
		/// </summary>
		private Belnelia.EnterpriseConnect.BPD.Common.Quantity[] quantityField;
		
		private Belnelia.EnterpriseConnect.BPD.Common.Value valueField;

		/// <summary>
		/// ID and Description carry no XmlElement attribute, so they are written as elements in
		/// this class's PrdPln namespace. Quantity and Value below go to Common instead.
		/// </summary>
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
		/// The explicit element name on an array makes each entry its own Quantity element in the
		/// Common namespace, placed directly under this element with no wrapping list element. On
		/// read, repeated Quantity elements fill the array in document order.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.Quantity[] Quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
			}
		}
		
		/// <summary>
		/// Only the namespace is overridden, so the element keeps the name Value. A null reference
		/// is left out of the output rather than written empty.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.Value Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	/// <summary>
	/// Same four members and the same XML mapping as SdrMaterialProducedRequirementProperty,
	/// differing only in type name. Keep the two shapes in step if either one changes, or produced
	/// and consumed entries will no longer serialize alike.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class SdrMaterialConsumedRequirementProperty {
		
		private string idField;
		
		private string descriptionField;
		
		private Belnelia.EnterpriseConnect.BPD.Common.Quantity[] quantityField;
		
		private Belnelia.EnterpriseConnect.BPD.Common.Value valueField;
		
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
		
		[System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.Quantity[] Quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.Value Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	/// <summary>
	/// One planned supply line: a material moved from SourceID to DestinationID with a state,
	/// volume and/or mass amounts and rates, cost, margin, composition, properties and three arrays
	/// of Sdr requirements. Members without an XmlElement namespace go to PrdPln, and the rest go
	/// to Common.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class SupplyItem {
		
		private string _registerID;
		
		/// <summary>
		/// Pairs with RegisterID by XmlSerializer's XxxSpecified naming rule. While this flag is
		/// false, RegisterID is not written even if it holds a string, and reading a document that
		/// contains RegisterID sets the flag to true.
		/// </summary>
		private bool _registerIDSpecified;
		
		private string _materialID;
		
		private string _supplyID;
		
		private string _sourceID;
		
		private string _destinationID;
		
		/// <summary>
		/// A value-type enum with no Specified partner, so SupplyDemandState is always written,
		/// even on an item where it was never assigned.
		/// </summary>
		private SupplyDemandStateType _supplyDemandState;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _massOrVolumeBasis;
		
		/// <summary>
		/// Guards the value-type MassOrVolumeBasis. A caller that assigns the basis must also set
		/// this flag to true, or the element is dropped on output. After a read, a false flag means
		/// the basis element was absent and the enum only holds its default.
		/// </summary>
		private bool _massOrVolumeBasisSpecified;
		
		private string _comment;
		
		/// <summary>
		/// This and the quantity, rate, margin, composition and status references below are
		/// optional in practice. Any of them left null is simply omitted from the XML.
		/// </summary>
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
		
		private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
		
		private Belnelia.EnterpriseConnect.BPD.Common.VolumeRate _volumeRate;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassRate _massRate;
		
		/// <summary>
		/// The cost is a PrdPln-namespace SupplyCost, unlike the Common-namespace margin and amount
		/// members beside it.
		/// </summary>
		private SupplyCost _supplyCost;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MarginValue _marginValue;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
		
		private MaterialPropertyCollection _materialProperties;
		
		private Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus _modificationStatus;
		
		private SdrEquipmentRequirement[] _SdrEquipmentRequirement;
		
		private SdrMaterialProducedRequirement[] _SdrMaterialProducedRequirement;
		
		private SdrMaterialConsumedRequirement[] _SdrMaterialConsumedRequirement;

		public string RegisterID {
			get {
				return this._registerID;
			}
			set {
				this._registerID = value;
			}
		}
		
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML, but the serializer still reads and sets
		/// it because its name matches RegisterID plus Specified.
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
		/// No Specified companion exists here, unlike MassOrVolumeBasis below, so this member
		/// cannot be left out of serialized output.
		/// </summary>
		public SupplyDemandStateType SupplyDemandState {
			get {
				return this._supplyDemandState;
			}
			set {
				this._supplyDemandState = value;
			}
		}
		
		public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType MassOrVolumeBasis {
			get {
				return this._massOrVolumeBasis;
			}
			set {
				this._massOrVolumeBasis = value;
			}
		}
		
		/// <summary>
		/// Marked XmlIgnore so only its effect on MassOrVolumeBasis is visible. The flag itself
		/// never appears as an element.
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
		public Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity VolumeQuantity {
			get {
				return this._volumeQuantity;
			}
			set {
				this._volumeQuantity = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.VolumeRate VolumeRate {
			get {
				return this._volumeRate;
			}
			set {
				this._volumeRate = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MassQuantity MassQuantity {
			get {
				return this._massQuantity;
			}
			set {
				this._massQuantity = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MassRate MassRate {
			get {
				return this._massRate;
			}
			set {
				this._massRate = value;
			}
		}
		
		/// <summary>
		/// With no attribute, this is written as a SupplyCost element in PrdPln, and its children
		/// are laid out by the SupplyCost class.
		/// </summary>
		public SupplyCost SupplyCost {
			get {
				return this._supplyCost;
			}
			set {
				this._supplyCost = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MarginValue MarginValue {
			get {
				return this._marginValue;
			}
			set {
				this._marginValue = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition {
			get {
				return this._materialComposition;
			}
			set {
				this._materialComposition = value;
			}
		}
		
		/// <summary>
		/// XmlArrayItem makes MaterialProperties a wrapper element holding one child per entry in
		/// the Common namespace. IsNullable=false means null entries produce no element instead of
		/// an xsi:nil one.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialPropertyCollection MaterialProperties {
			get {
				return this._materialProperties;
			}
			set {
				this._materialProperties = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus ModificationStatus {
			get {
				return this._modificationStatus;
			}
			set {
				this._modificationStatus = value;
			}
		}
		
		/// <summary>
		/// Each of the three requirement arrays uses XmlElement with an explicit name, so each
		/// entry is written as a repeated element directly inside SupplyItem with no wrapper. A
		/// null or empty array writes nothing.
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

	/// <summary>
	/// A numeric cost with its unit and an optional range. Value is a double with no Specified
	/// flag, so it is always written, and an unassigned cost is written as 0.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class SupplyCost {
		
		private double _value;
		
		private string _unitOfMeasure;
		
		/// <summary>
		/// An optional Common range. When null, no NumericalQuantityRange element is emitted, and a
		/// consumer sees only Value and UnitOfMeasure.
		/// </summary>
		private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;

		public double Value {
			get {
				return this._value;
			}
			set {
				this._value = value;
			}
		}
		
		/// <summary>
		/// UnitOfMeasure is a plain string with no validation here. Any text, or none when null, is
		/// passed through as is.
		/// </summary>
		public string UnitOfMeasure {
			get {
				return this._unitOfMeasure;
			}
			set {
				this._unitOfMeasure = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange NumericalQuantityRange {
			get {
				return this._numericalQuantityRange;
			}
			set {
				this._numericalQuantityRange = value;
			}
		}
	}

	/// <summary>
	/// Shaped like SupplyItem, but with TransferID, TransferState and TransferCost in place of the
	/// supply members and without the Sdr requirement arrays. The RegisterID and MassOrVolumeBasis
	/// Specified flags behave exactly as in SupplyItem.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class TransferItem {
		
		private string _registerID;
		
		private bool _registerIDSpecified;
		
		private string _materialID;
		
		/// <summary>
		/// This field backs the public TransferID property, so the XML element is TransferID. The
		/// field's own name plays no part in serialization.
		/// </summary>
		private string _demandID;
		
		private string _sourceID;
		
		private string _destinationID;
		
		/// <summary>
		/// Backs TransferState. It is an enum with no Specified flag, so it is always written.
		/// </summary>
		private TransferStateType _transferDemandState;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _massOrVolumeBasis;
		
		private bool _massOrVolumeBasisSpecified;
		
		private string _comment;
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
		
		private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
		
		private Belnelia.EnterpriseConnect.BPD.Common.VolumeRate _volumeRate;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassRate _massRate;
		
		/// <summary>
		/// Holds a TransferCost instance, serialized in PrdPln under the element name TransferCost.
		/// </summary>
		private TransferCost _TransferCost;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MarginValue _marginValue;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
		
		private MaterialPropertyCollection _materialProperties;
		
		private Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus _modificationStatus;

		public string RegisterID {
			get {
				return this._registerID;
			}
			set {
				this._registerID = value;
			}
		}
		
		/// <summary>
		/// Same XxxSpecified contract as in SupplyItem: RegisterID is written only while this is
		/// true, and the flag is set when a read finds RegisterID.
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
		
		/// <summary>
		/// Reads and writes _demandID. Callers see only the name TransferID, which is also the
		/// element name.
		/// </summary>
		public string TransferID {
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
		
		public TransferStateType TransferState {
			get {
				return this._transferDemandState;
			}
			set {
				this._transferDemandState = value;
			}
		}
		
		public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType MassOrVolumeBasis {
			get {
				return this._massOrVolumeBasis;
			}
			set {
				this._massOrVolumeBasis = value;
			}
		}
		
		/// <summary>
		/// Must be set to true alongside MassOrVolumeBasis for the basis to be written. A read
		/// leaves it false when the element was absent.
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
		public Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity VolumeQuantity {
			get {
				return this._volumeQuantity;
			}
			set {
				this._volumeQuantity = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MassQuantity MassQuantity {
			get {
				return this._massQuantity;
			}
			set {
				this._massQuantity = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MassRate MassRate {
			get {
				return this._massRate;
			}
			set {
				this._massRate = value;
			}
		}
		
		public TransferCost TransferCost {
			get {
				return this._TransferCost;
			}
			set {
				this._TransferCost = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MarginValue MarginValue {
			get {
				return this._marginValue;
			}
			set {
				this._marginValue = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition {
			get {
				return this._materialComposition;
			}
			set {
				this._materialComposition = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialPropertyCollection MaterialProperties {
			get {
				return this._materialProperties;
			}
			set {
				this._materialProperties = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus ModificationStatus {
			get {
				return this._modificationStatus;
			}
			set {
				this._modificationStatus = value;
			}
		}
		
		/// <summary>
		/// Unlike in SupplyItem, VolumeRate is declared here after ModificationStatus. With no
		/// Order given, XmlSerializer emits elements in the order it reflects members, so this
		/// position can place VolumeRate last in TransferItem output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.VolumeRate VolumeRate {
			get {
				return this._volumeRate;
			}
			set {
				this._volumeRate = value;
			}
		}
	}

	/// <summary>
	/// A recipe for one product: ProductID, a free-text RecipeType and an integer RecipeID, volume
	/// and/or mass amounts and rates, the component mix, product properties and an Any catch-all
	/// for extra elements.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class BlendRecipe {
		
		private string _productID;

		/// <summary>
		/// RecipeType is an unconstrained string. No enum or check limits its values here.
		/// </summary>
		private string _recipeType;
		
		/// <summary>
		/// An int with no Specified flag, so RecipeID is always written, and an unassigned recipe
		/// is written with 0.
		/// </summary>
		private int _recipeID;
		
		private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
		
		private Belnelia.EnterpriseConnect.BPD.Common.VolumeRate _volumeRate;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
		
		private Belnelia.EnterpriseConnect.BPD.Common.MassRate _massRate;
		
		private RecipeComponents _recipeComponents;
		
		private MaterialPropertyCollection _productProperties;
		
		/// <summary>
		/// Receives unmatched child elements through the Any property. The field stays null when a
		/// read finds none.
		/// </summary>
		private System.Xml.XmlElement[] _any;
  
		public string ProductID {
			get {
				return this._productID;
			}
			set {
				this._productID = value;
			}
		}

		public string RecipeType {
			get {
				return this._recipeType;
			}
			set {
				this._recipeType = value;
			}
		}

		public int RecipeID {
			get {
				return this._recipeID;
			}
			set {
				this._recipeID = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity VolumeQuantity {
			get {
				return this._volumeQuantity;
			}
			set {
				this._volumeQuantity = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.VolumeRate VolumeRate {
			get {
				return this._volumeRate;
			}
			set {
				this._volumeRate = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MassQuantity MassQuantity {
			get {
				return this._massQuantity;
			}
			set {
				this._massQuantity = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MassRate MassRate {
			get {
				return this._massRate;
			}
			set {
				this._massRate = value;
			}
		}
		
		/// <summary>
		/// Written as a RecipeComponents element in PrdPln, and its single MaterialComposition
		/// child is mapped by the RecipeComponents class.
		/// </summary>
		public RecipeComponents RecipeComponents {
			get {
				return this._recipeComponents;
			}
			set {
				this._recipeComponents = value;
			}
		}
		
		/// <summary>
		/// Same wrapper layout as MaterialProperties on the items: a ProductProperties element with
		/// Common-namespace entries, and null entries are skipped.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
		public MaterialPropertyCollection ProductProperties {
			get {
				return this._productProperties;
			}
			set {
				this._productProperties = value;
			}
		}
		
		/// <summary>
		/// XmlAnyElement collects child elements that match no other member into this array on
		/// read, and writes them back on serialization. Extra elements in an incoming recipe
		/// therefore survive a read-write round trip instead of being dropped.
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
	/// Holds a single Common MaterialComposition. Unlike the other classes here, it carries XmlType
	/// but no XmlRoot.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class RecipeComponents {
		
		private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition {
			get {
				return this._materialComposition;
			}
			set {
				this._materialComposition = value;
			}
		}
	}

	/// <summary>
	/// Root of a response message: a BPDHeader in the Header namespace and a body in PrdPln. Either
	/// reference left null is omitted from the output.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class ProductionPlanResponse {
		
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader mBPDHeader;
		
		private ProductionPlanResponseBody mProductionPlanResponseBody;
		
		/// <summary>
		/// Only this header member uses the Header namespace. Everything under the body stays in
		/// PrdPln or Common.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
			get {
				return this.mBPDHeader;
			}
			set {
				this.mBPDHeader = value;
			}
		}
		
		public ProductionPlanResponseBody ProductionPlanResponseBody {
			get {
				return this.mProductionPlanResponseBody;
			}
			set {
				this.mProductionPlanResponseBody = value;
			}
		}
	}

	/// <summary>
	/// Splits the response into plan-level properties and the per-period details. Both are nested
	/// PrdPln elements named after their properties.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanResponseBody {
		
		private ProductionPlanResponseProperties mProductionPlanResponseProperties;
		
		private ProductionPlanResponseDetails mProductionPlanResponseDetails;
		
		public ProductionPlanResponseProperties ProductionPlanResponseProperties {
			get {
				return this.mProductionPlanResponseProperties;
			}
			set {
				this.mProductionPlanResponseProperties = value;
			}
		}
		
		public ProductionPlanResponseDetails ProductionPlanResponseDetails {
			get {
				return this.mProductionPlanResponseDetails;
			}
			set {
				this.mProductionPlanResponseDetails = value;
			}
		}
	}

	/// <summary>
	/// Holds the requested periods of a response as one collection-typed member.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class ProductionPlanResponseDetails {
		
		private ProductionPlanRequestedPeriodCollection mProductionPlanRequestedPeriodCollection;
		
		/// <summary>
		/// For a collection type, XmlElement flattens the list: each period becomes a
		/// ProductionPlanRequestedPeriod element directly inside ProductionPlanResponseDetails,
		/// with no wrapper named after the property.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ProductionPlanRequestedPeriod")]
		public ProductionPlanRequestedPeriodCollection ProductionPlanRequestedPeriod {
			get {
				return this.mProductionPlanRequestedPeriodCollection;
			}
			set {
				this.mProductionPlanRequestedPeriodCollection = value;
			}
		}
	}

	/// <summary>
	/// One planning period, identified by PeriodID and bounded by a DateTimeRange and/or Duration,
	/// with a data quality record, one collection per activity kind, the recipes and an Any
	/// catch-all.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanRequestedPeriod {
		
		private string _periodID;
		
		private string _description;
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
		
		private Belnelia.EnterpriseConnect.BPD.Common.Duration _duration;
		
		/// <summary>
		/// An optional Common DataQualityRecord. A null value leaves the element out of the period.
		/// </summary>
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		
		private EconomicActivityCollection _economicActivities;
		
		private InventoryItemCollection _inventoryActivities;
		
		private SupplyItemCollection _supplyActivities;
		
		private DemandItemCollection _demandActivities;
		
		private TransferItemCollection _transferActivities;
		
		private UtilitySupplyItemCollection _utilitySupplyActivities;
		
		private UtilityDemandItemCollection _utilityDemandActivities;
		
		private EquipmentActivityCollection _equipmentActivities;
		
		private BlendRecipeCollection _recipes;
		
		/// <summary>
		/// Receives any child elements of the period that no named member matches, through the Any
		/// property.
		/// </summary>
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
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
			get {
				return this._dataQualityRecord;
			}
			set {
				this._dataQualityRecord = value;
			}
		}
		
		/// <summary>
		/// Each activity collection uses XmlArrayItem without a namespace, so it is written as a
		/// wrapper element named after the property, with its entries in PrdPln. Null entries are
		/// skipped, and a null collection writes no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public EconomicActivityCollection EconomicActivities {
			get {
				return this._economicActivities;
			}
			set {
				this._economicActivities = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public InventoryItemCollection InventoryActivities {
			get {
				return this._inventoryActivities;
			}
			set {
				this._inventoryActivities = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public SupplyItemCollection SupplyActivities {
			get {
				return this._supplyActivities;
			}
			set {
				this._supplyActivities = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public DemandItemCollection DemandActivities {
			get {
				return this._demandActivities;
			}
			set {
				this._demandActivities = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public TransferItemCollection TransferActivities {
			get {
				return this._transferActivities;
			}
			set {
				this._transferActivities = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public UtilitySupplyItemCollection UtilitySupplyActivities {
			get {
				return this._utilitySupplyActivities;
			}
			set {
				this._utilitySupplyActivities = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public UtilityDemandItemCollection UtilityDemandActivities {
			get {
				return this._utilityDemandActivities;
			}
			set {
				this._utilityDemandActivities = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public EquipmentActivityCollection EquipmentActivities {
			get {
				return this._equipmentActivities;
			}
			set {
				this._equipmentActivities = value;
			}
		}
		
		/// <summary>
		/// Same wrapper pattern as the activity collections: a Recipes element with one child per
		/// entry, where null entries produce nothing.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public BlendRecipeCollection Recipes {
			get {
				return this._recipes;
			}
			set {
				this._recipes = value;
			}
		}
		
		/// <summary>
		/// XmlAnyElement keeps unrecognized child elements of a period across a read and a later
		/// write, so additions in incoming periods are not lost.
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
	/// Pairs a Common-namespace BusinessContext with PrdPln ProductionPlanProperties for the
	/// response.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	public class ProductionPlanResponseProperties {
		
		private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext mBusinessContext;
		
		private ProductionPlanProperties mProductionPlanProperties;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
			get {
				return this.mBusinessContext;
			}
			set {
				this.mBusinessContext = value;
			}
		}
		
		public ProductionPlanProperties ProductionPlanProperties {
			get {
				return this.mProductionPlanProperties;
			}
			set {
				this.mProductionPlanProperties = value;
			}
		}
	}

	/// <summary>
	/// Root of a plan message that mirrors ProductionPlanResponse: a Header BPDHeader plus a
	/// ProductionPlanBody. Its fields use an underscore prefix where the response uses an m prefix,
	/// but XML names come from the properties alone.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class ProductionPlan {
		
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
		
		private ProductionPlanBody _productionPlanBody;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
			get {
				return this._bPDHeader;
			}
			set {
				this._bPDHeader = value;
			}
		}
		
		public ProductionPlanBody ProductionPlanBody {
			get {
				return this._productionPlanBody;
			}
			set {
				this._productionPlanBody = value;
			}
		}
	}
	
	/// <summary>
	/// Wraps a NamedVolumeQuantityCollection. The singular property name with XmlElement in Common
	/// means that, for a collection type, each entry is written as a NamedVolumeQuantity element in
	/// Common directly inside NamedVolumeQuantities.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class NamedVolumeQuantities {
		
		private NamedVolumeQuantityCollection mNamedVolumeQuantities;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public NamedVolumeQuantityCollection NamedVolumeQuantity {
			get {
				return this.mNamedVolumeQuantities;
			}
			set {
				this.mNamedVolumeQuantities = value;
			}
		}
	}

	/// <summary>
	/// The mass counterpart of NamedVolumeQuantities, with the same flattening. For a collection
	/// type, each entry becomes a Common NamedMassQuantity element directly inside
	/// NamedMassQuantities.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	public class NamedMassQuantities {
		
		private NamedMassQuantityCollection mNamedMassQuantities;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public NamedMassQuantityCollection NamedMassQuantity {
			get {
				return this.mNamedMassQuantities;
			}
			set {
				this.mNamedMassQuantities = value;
			}
		}
	}		
}
