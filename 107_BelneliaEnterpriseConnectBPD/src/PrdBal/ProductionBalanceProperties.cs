/*
 * Describes the XML shape of a production balance for XmlSerializer: a properties block with a
 * business context and four default UOM strings, inventory items with opening, target and closing
 * snapshots and a holding cost, and a balance period holding inventory and stream activities. The
 * classes carry no logic, and the attributes alone set element names and namespaces. Members whose
 * types come from the Common namespace are read and written in that namespace and the rest in the
 * PrdBal one, so a document must use both for each typed member to bind. Where a class declares an
 * Any array, unmatched elements are kept there.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionBalanceProperties", Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public partial class ProductionBalanceProperties {
        
        /// <summary>
        /// Written as a BusinessContext element in the Common namespace because of the attribute on
        /// its property; while null, the element is left out of the output.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;
        
        /// <summary>
        /// Stays null, and is omitted on output, unless a caller or the reader sets it.
        /// </summary>
        private BalanceInformationProperties _balanceInformationProperties;
        
        private System.Xml.XmlElement[] _any;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
            get {
                return this._businessContext;
            }
            set {
                this._businessContext = value;
            }
        }
        
        /// <summary>
        /// Has no namespace attribute, so the element takes the PrdBal namespace from the class's
        /// XmlType.
        /// </summary>
        public BalanceInformationProperties BalanceInformationProperties {
            get {
                return this._balanceInformationProperties;
            }
            set {
                this._balanceInformationProperties = value;
            }
        }
        
        /// <summary>
        /// On reading, each child element that does not match BusinessContext or
        /// BalanceInformationProperties by both name and namespace lands here. For example, a
        /// BusinessContext sent in the PrdBal namespace instead of the Common one ends up in this
        /// array. On writing, the stored elements are emitted after the typed members, so unknown
        /// content survives a round trip, and a null array writes nothing.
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
    /// Holds four strings with no validation: any text, including an empty string, is written as
    /// given, and a null property yields no element at all. Properties are written in declaration
    /// order: volume, mass, composition, then duration.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute("BalanceInformationProperties", Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class BalanceInformationProperties {
        
        private string _defaultVolumeQuantityUOM;
        
        private string _defaultMassQuantityUOM;
        
        private string _defaultCompositionUOM;
        
        private string _defaultDurationUOM;
        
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
        
        public string DefaultCompositionUOM {
            get {
                return this._defaultCompositionUOM;
            }
            set {
                this._defaultCompositionUOM = value;
            }
        }
        
        public string DefaultDurationUOM {
            get {
                return this._defaultDurationUOM;
            }
            set {
                this._defaultDurationUOM = value;
            }
        }
    }
    
    /// <summary>
    /// Groups material and location identifiers, an optional lot identifier, three inventory
    /// snapshots, a holding cost and a modification status. There is no Any member, so unrecognised
    /// child elements are dropped on reading and raise the serializer's UnknownElement event. Child
    /// elements are written in property declaration order, so reordering properties changes the
    /// output order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute("InventoryItem", Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class InventoryItem {
        
        private string _materialID;
        
        private string _locationID;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _massOrVolumeBasis;
        
        private bool _massOrVolumeBasisSpecified;
        
        private string _comment;
        
        private string _materialLotID;
        
        private bool _materialLotIDSpecified;
        
        private OpeningInventory _openingInventory;
        
        private TargetInventory _targetInventory;
        
        private ClosingInventory _closingInventory;
        
        private HoldingCost _holdingCost;
        
        private Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus _modificationStatus;
        
        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }
        
        public string LocationID {
            get {
                return this._locationID;
            }
            set {
                this._locationID = value;
            }
        }
        
        /// <summary>
        /// The value is emitted only under the companion flag below; when the element is absent on
        /// reading, this keeps whatever default the new object had.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType MassOrVolumeBasis {
            get {
                return this._massOrVolumeBasis;
            }
            set {
                this._massOrVolumeBasis = value;
            }
        }
        
        /// <summary>
        /// The serializer reads this flag through the Specified naming pattern: MassOrVolumeBasis
        /// is written only while the flag is true, and the reader sets it to true when the element
        /// is present. Setting MassOrVolumeBasis alone does not make it appear in the output.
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
        
        public string MaterialLotID {
            get {
                return this._materialLotID;
            }
            set {
                this._materialLotID = value;
            }
        }
        
        /// <summary>
        /// Uses the same Specified pattern for MaterialLotID, even though that member is a string.
        /// A non-null lot ID is still left out unless this flag is true, and reading a document
        /// without the element leaves the string null and the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaterialLotIDSpecified {
            get {
                return this._materialLotIDSpecified;
            }
            set {
                this._materialLotIDSpecified = value;
            }
        }
        
        /// <summary>
        /// OpeningInventory, TargetInventory and ClosingInventory are distinct types with identical
        /// members, so each property serializes the same child layout under its own element name.
        /// </summary>
        public OpeningInventory OpeningInventory {
            get {
                return this._openingInventory;
            }
            set {
                this._openingInventory = value;
            }
        }
        
        public TargetInventory TargetInventory {
            get {
                return this._targetInventory;
            }
            set {
                this._targetInventory = value;
            }
        }
        
        public ClosingInventory ClosingInventory {
            get {
                return this._closingInventory;
            }
            set {
                this._closingInventory = value;
            }
        }
        
        /// <summary>
        /// When null, the HoldingCost element is left out; a non-null instance always carries a
        /// Value element, as described on HoldingCost.
        /// </summary>
        public HoldingCost HoldingCost {
            get {
                return this._holdingCost;
            }
            set {
                this._holdingCost = value;
            }
        }
        
        /// <summary>
        /// Written in the Common namespace, with no Specified companion, so the serializer does not
        /// check a flag before writing it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus ModificationStatus {
            get {
                return this._modificationStatus;
            }
            set {
                this._modificationStatus = value;
            }
        }
    }
    
    /// <summary>
    /// Snapshot of an inventory amount: single volume and mass quantities, named lists of each, a
    /// composition and material properties. TargetInventory and ClosingInventory repeat these
    /// members exactly, so a change to one layout has to be copied to the other two for the three
    /// elements to stay alike. The XmlRoot gives no element name, so as a document root the element
    /// is called OpeningInventory, after the class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class OpeningInventory {
        
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        private NamedVolumeQuantities mNamedVolumeQuantities;
        
        private NamedMassQuantities mNamedMassQuantities;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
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
        
        /// <summary>
        /// XmlArrayItem makes the serializer write this member as a NamedVolumeQuantities wrapper
        /// element in the PrdBal namespace, with item children in the Common namespace.
        /// IsNullable=false means null items are skipped instead of being written with xsi:nil, and
        /// a null collection omits the wrapper entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public NamedVolumeQuantities NamedVolumeQuantities {
            get {
                return this.mNamedVolumeQuantities;
            }
            set {
                this.mNamedVolumeQuantities = value;
            }
        }
        
        /// <summary>
        /// Uses the same wrapper-and-items layout as NamedVolumeQuantities, for the mass list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public NamedMassQuantities NamedMassQuantities {
            get {
                return this.mNamedMassQuantities;
            }
            set {
                this.mNamedMassQuantities = value;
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
        /// The wrapper element is named MaterialProperties, after the property rather than the
        /// collection type, and holds Common-namespace items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this._materialProperties;
            }
            set {
                this._materialProperties = value;
            }
        }
    }
    
    /// <summary>
    /// Same member layout as OpeningInventory; as a document root, its element is named
    /// TargetInventory.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class TargetInventory {
        
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        private NamedVolumeQuantities mNamedVolumeQuantities;
        
        private NamedMassQuantities mNamedMassQuantities;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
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
        
        /// <summary>
        /// Wrapper and item rules match OpeningInventory: the wrapper is in PrdBal, items are in
        /// Common, and null items are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public NamedVolumeQuantities NamedVolumeQuantities {
            get {
                return this.mNamedVolumeQuantities;
            }
            set {
                this.mNamedVolumeQuantities = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public NamedMassQuantities NamedMassQuantities {
            get {
                return this.mNamedMassQuantities;
            }
            set {
                this.mNamedMassQuantities = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this._materialProperties;
            }
            set {
                this._materialProperties = value;
            }
        }
    }
    
    /// <summary>
    /// Same member layout as OpeningInventory; as a document root, its element is named
    /// ClosingInventory.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class ClosingInventory {
        
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        private NamedVolumeQuantities mNamedVolumeQuantities;
        
        private NamedMassQuantities mNamedMassQuantities;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public NamedVolumeQuantities NamedVolumeQuantities {
            get {
                return this.mNamedVolumeQuantities;
            }
            set {
                this.mNamedVolumeQuantities = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public NamedMassQuantities NamedMassQuantities {
            get {
                return this.mNamedMassQuantities;
            }
            set {
                this.mNamedMassQuantities = value;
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
        /// The MaterialProperties wrapper is written in the PrdBal namespace, and each item in the
        /// Common namespace.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public MaterialPropertyCollection MaterialProperties {
            get {
                return this._materialProperties;
            }
            set {
                this._materialProperties = value;
            }
        }
    }
    
    /// <summary>
    /// A cost figure with a unit and an optional range. Value is a double with no Specified flag,
    /// so it is always written: an instance built without setting it serializes 0. On reading, a
    /// missing Value element also leaves 0, so absent and zero cannot be told apart. UnitOfMeasure
    /// and NumericalQuantityRange are omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class HoldingCost {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;
        
        /// <summary>
        /// XmlSerializer formats the double with XmlConvert, so 12.5 is written as 12.5 whatever
        /// the thread culture is, and positive infinity and NaN become INF and NaN.
        /// </summary>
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
        
        /// <summary>
        /// Written in the Common namespace, while UnitOfMeasure has no namespace attribute and
        /// stays in PrdBal.
        /// </summary>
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
    /// One balance period: an identifier, a description, a time range, a duration, the balance
    /// basis and two activity lists. Children are written in declaration order. Any element not
    /// matched on reading goes to Any, which is written last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute("BalancePeriod", Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class BalancePeriod {
        
        private string _periodID;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Duration _duration;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _balanceBasis;
        
        private InventoryItemCollection _inventoryActivities;
        
        private BalanceStreamItemCollection _streamActivities;
        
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
        /// DateTimeRange and Duration are stored independently; the class does not compare one with
        /// the other.
        /// </summary>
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
        /// Unlike InventoryItem.MassOrVolumeBasis, this member has no Specified companion, so the
        /// serializer writes it without checking a flag.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType BalanceBasis {
            get {
                return this._balanceBasis;
            }
            set {
                this._balanceBasis = value;
            }
        }
        
        /// <summary>
        /// Written as an InventoryActivities wrapper with item children in the PrdBal namespace,
        /// because this XmlArrayItem names no namespace. Null items are skipped, and a null
        /// collection drops the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public InventoryItemCollection InventoryActivities {
            get {
                return this._inventoryActivities;
            }
            set {
                this._inventoryActivities = value;
            }
        }
        
        /// <summary>
        /// Uses the same wrapper layout under the StreamActivities element name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BalanceStreamItemCollection StreamActivities {
            get {
                return this._streamActivities;
            }
            set {
                this._streamActivities = value;
            }
        }
        
        /// <summary>
        /// Collects elements the typed members do not match on reading and writes them back after
        /// StreamActivities, so extra content in a balance period survives a round trip.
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
