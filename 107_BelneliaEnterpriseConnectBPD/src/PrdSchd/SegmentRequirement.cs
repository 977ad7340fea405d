#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Each class here carries this XmlType and XmlRoot pair. Both put the type in the PrdSchd
    /// namespace, and XmlRoot lets a SegmentRequirement be written or read as a document root
    /// element named after the class. IsNullable=false stops xsi:nil from being emitted for it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class SegmentRequirement {
        
        private string _iD;
        
        private string _productSegmentID;
        
        private string _processSegmentID;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _earliestStartDateTime;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _latestEndDateTime;
        
        private double _duration;
        
        private bool _durationSpecified;
        
        private string _durationUnitsOfMeasure;
        
        private ProductionParameterCollection _productionParameter;
        
        private PersonnelRequirementCollection _personnelRequirement;
        
        private EquipmentRequirementCollection _equipmentRequirement;
        
        private MaterialProducedRequirementCollection _materialProducedRequirement;
        
        private MaterialConsumedRequirementCollection _materialConsumedRequirement;
        
        private ConsumableExpectedRequirementCollection _consumableExpectedRequirement;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Each string member without an attribute becomes an element named after the property in
        /// the PrdSchd namespace. A null value writes no element, while an empty string writes an
        /// empty element.
        /// </summary>
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        /// <summary>
        /// ProductSegmentID and ProcessSegmentID are independent plain strings. Nothing here checks
        /// that they point at an existing segment, so any cross-reference is up to the caller.
        /// </summary>
        public string ProductSegmentID {
            get {
                return this._productSegmentID;
            }
            set {
                this._productSegmentID = value;
            }
        }
        
        public string ProcessSegmentID {
            get {
                return this._processSegmentID;
            }
            set {
                this._processSegmentID = value;
            }
        }
        
        /// <summary>
        /// Description is free text with no length or content rule.
        /// </summary>
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// EarliestStartDateTime and LatestEndDateTime have no Namespace override. DateTimeType
        /// comes from the Common namespace, but these elements are still written in PrdSchd. The
        /// two values are stored separately, and nothing here relates one to the other.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EarliestStartDateTime {
            get {
                return this._earliestStartDateTime;
            }
            set {
                this._earliestStartDateTime = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType LatestEndDateTime {
            get {
                return this._latestEndDateTime;
            }
            set {
                this._latestEndDateTime = value;
            }
        }
        
        /// <summary>
        /// Duration is a double, a value type that cannot be null, so its presence is tracked by
        /// DurationSpecified. XmlSerializer writes the Duration element only when DurationSpecified
        /// is true, and sets the flag to true when it reads the element. For example, setting
        /// Duration = 2.5 without setting the flag drops the value from the output.
        /// </summary>
        public double Duration {
            get {
                return this._duration;
            }
            set {
                this._duration = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself from becoming an element. XmlSerializer still pairs it
        /// with Duration through the NameSpecified naming convention, so code that assigns Duration
        /// must also set this to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationSpecified {
            get {
                return this._durationSpecified;
            }
            set {
                this._durationSpecified = value;
            }
        }
        
        /// <summary>
        /// DurationUnitsOfMeasure is not tied to DurationSpecified. It is written whenever it is
        /// non-null, even when Duration itself is omitted.
        /// </summary>
        public string DurationUnitsOfMeasure {
            get {
                return this._durationUnitsOfMeasure;
            }
            set {
                this._durationUnitsOfMeasure = value;
            }
        }
        
        /// <summary>
        /// The explicit element name pins the XML to ProductionParameter, so renaming the property
        /// leaves documents unchanged. When the property type is a collection, XmlSerializer writes
        /// each item as its own sibling ProductionParameter element with no wrapper element, and
        /// reads repeated elements back into the collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductionParameter")]
        public ProductionParameterCollection ProductionParameter {
            get {
                return this._productionParameter;
            }
            set {
                this._productionParameter = value;
            }
        }
        
        /// <summary>
        /// PersonnelRequirement uses the same flat, repeated-element mapping under its own name. A
        /// null collection writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PersonnelRequirement")]
        public PersonnelRequirementCollection PersonnelRequirement {
            get {
                return this._personnelRequirement;
            }
            set {
                this._personnelRequirement = value;
            }
        }
        
        /// <summary>
        /// Equipment requirements follow the same pattern. Three EquipmentRequirement elements in
        /// the input read back as a three-item collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EquipmentRequirement")]
        public EquipmentRequirementCollection EquipmentRequirement {
            get {
                return this._equipmentRequirement;
            }
            set {
                this._equipmentRequirement = value;
            }
        }
        
        /// <summary>
        /// MaterialProducedRequirement and MaterialConsumedRequirement have the same shape but
        /// separate types. An incoming entry lands in one list or the other solely by its element
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialProducedRequirement")]
        public MaterialProducedRequirementCollection MaterialProducedRequirement {
            get {
                return this._materialProducedRequirement;
            }
            set {
                this._materialProducedRequirement = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaterialConsumedRequirement")]
        public MaterialConsumedRequirementCollection MaterialConsumedRequirement {
            get {
                return this._materialConsumedRequirement;
            }
            set {
                this._materialConsumedRequirement = value;
            }
        }
        
        /// <summary>
        /// Consumable requirements are mapped the same way, as repeated
        /// ConsumableExpectedRequirement elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableExpectedRequirement")]
        public ConsumableExpectedRequirementCollection ConsumableExpectedRequirement {
            get {
                return this._consumableExpectedRequirement;
            }
            set {
                this._consumableExpectedRequirement = value;
            }
        }
        
        /// <summary>
        /// On read, XmlAnyElement collects every child element that matches none of the mapped
        /// members above. On write, it emits the stored elements again, so content from extended
        /// schemas survives a read-write round trip. Changing a mapped element name would route
        /// that element here instead of to its property.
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
    /// ProductionParameter groups Parameter entries under the same pair of segment IDs that
    /// SegmentRequirement carries. The IDs are stored separately, and nothing copies them between
    /// the two.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionParameter {
        
        private string _productSegmentID;
        
        private string _processSegmentID;
        
        private ParameterCollection _parameter;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Like the parent's IDs, these are plain strings with no check against any other ID.
        /// </summary>
        public string ProductSegmentID {
            get {
                return this._productSegmentID;
            }
            set {
                this._productSegmentID = value;
            }
        }
        
        public string ProcessSegmentID {
            get {
                return this._processSegmentID;
            }
            set {
                this._processSegmentID = value;
            }
        }
        
        /// <summary>
        /// Repeated Parameter elements fill this collection. Each item is a Parameter that may nest
        /// further through its Parameter1 member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public ParameterCollection Parameter {
            get {
                return this._parameter;
            }
            set {
                this._parameter = value;
            }
        }
        
        /// <summary>
        /// This is the same unknown-element catch-all as SegmentRequirement.Any, so unmapped
        /// children of a ProductionParameter are kept for round trips.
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
    /// Parameter is recursive: a Parameter can hold child Parameters, which can hold their own, to
    /// whatever depth the XML supplies.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class Parameter {
        
        private string _iD;
        
        private string _description;
        
        private ParameterCollection _parameter1;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Value _value;
        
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
        
        /// <summary>
        /// The property is named Parameter1 because C# does not allow a member to share its
        /// enclosing class's name. The XmlElement attribute still maps it to Parameter child
        /// elements, so the XML nests Parameter inside Parameter while code reaches the children
        /// through Parameter1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public ParameterCollection Parameter1 {
            get {
                return this._parameter1;
            }
            set {
                this._parameter1 = value;
            }
        }
        
        /// <summary>
        /// The Namespace override puts the Value element in the Common namespace rather than
        /// PrdSchd. A Value element in the PrdSchd namespace therefore does not bind to this
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Value Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    /// <summary>
    /// PersonnelRequirement names a personnel class, a specific person, or both, through two
    /// independent string IDs. It holds one Quantity, whereas EquipmentRequirement holds a
    /// collection.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class PersonnelRequirement {
        
        private string _personnelClassID;
        
        private string _personID;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
        
        private PersonnelRequirementPropertyCollection _personnelRequirementProperty;
        
        /// <summary>
        /// PersonnelClassID and PersonID are separate optional strings; setting one neither clears
        /// nor checks the other.
        /// </summary>
        public string PersonnelClassID {
            get {
                return this._personnelClassID;
            }
            set {
                this._personnelClassID = value;
            }
        }
        
        public string PersonID {
            get {
                return this._personID;
            }
            set {
                this._personID = value;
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
        /// Quantity is a single object written in the Common namespace. A null reference writes no
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
        
        /// <summary>
        /// Each entry becomes a repeated PersonnelRequirementProperty element in PrdSchd, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PersonnelRequirementProperty")]
        public PersonnelRequirementPropertyCollection PersonnelRequirementProperty {
            get {
                return this._personnelRequirementProperty;
            }
            set {
                this._personnelRequirementProperty = value;
            }
        }
    }
    
    /// <summary>
    /// PersonnelRequirementProperty is a leaf: an ID, a description and one Quantity, with no Value
    /// and no further nesting.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class PersonnelRequirementProperty {
        
        private string _iD;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
    }
    
    /// <summary>
    /// EquipmentRequirement mirrors PersonnelRequirement, using equipment class and equipment IDs,
    /// but its quantities form a collection.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class EquipmentRequirement {
        
        private string _equipmentClassID;
        
        private string _equipmentID;
        
        private string _description;
        
        /// <summary>
        /// This is the backing field for the Quantity property. The field name differs from the
        /// property name, but only the property and its attribute shape the XML.
        /// </summary>
        private QuantityCollection _quantityCollection;
        
        private EquipmentRequirementPropertyCollection _equipmentRequirementProperty;
        
        /// <summary>
        /// EquipmentClassID and EquipmentID are independent optional strings, as in
        /// PersonnelRequirement.
        /// </summary>
        public string EquipmentClassID {
            get {
                return this._equipmentClassID;
            }
            set {
                this._equipmentClassID = value;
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
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// With the name Quantity and the Common namespace, each item is written as its own
        /// Quantity element. One requirement can therefore carry several quantities; two Quantity
        /// elements read back as a two-item collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public QuantityCollection Quantity {
            get {
                return this._quantityCollection;
            }
            set {
                this._quantityCollection = value;
            }
        }
        
        /// <summary>
        /// Each entry becomes a repeated EquipmentRequirementProperty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EquipmentRequirementProperty")]
        public EquipmentRequirementPropertyCollection EquipmentRequirementProperty {
            get {
                return this._equipmentRequirementProperty;
            }
            set {
                this._equipmentRequirementProperty = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike every other type in this file whose name ends in Property,
    /// EquipmentRequirementProperty has an int ID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class EquipmentRequirementProperty {
        
        private int _iD;
        
        private string _description;
        
        private QuantityCollection _quantity;
        
        /// <summary>
        /// ID is an int with no IDSpecified companion, so XmlSerializer always writes it, as 0 when
        /// it was never set. Reading an ID element whose text is not an integer, such as EQ-1,
        /// makes the whole deserialization fail with an InvalidOperationException.
        /// </summary>
        public int ID {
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
        
        /// <summary>
        /// This uses the same repeated Common-namespace Quantity mapping as the parent
        /// EquipmentRequirement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public QuantityCollection Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
    }
    
    /// <summary>
    /// MaterialProducedRequirement identifies material through four independent optional strings
    /// for class, definition, lot and sub-lot IDs, plus a free-text Location.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialProducedRequirement {
        
        private string _materialClassID;
        
        private string _materialDefinitionID;
        
        private string _materialLotID;
        
        private string _materialSubLotID;
        
        private string _description;
        
        private string _location;
        
        private QuantityCollection _quantityCollection;
        
        private MaterialProducedRequirementPropertyCollection _materialProducedRequirementProperty;
        
        /// <summary>
        /// The attribute only fixes the element name MaterialClassID. It has no Namespace, so the
        /// element stays in PrdSchd.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
        public string MaterialClassID {
            get {
                return this._materialClassID;
            }
            set {
                this._materialClassID = value;
            }
        }
        
        public string MaterialDefinitionID {
            get {
                return this._materialDefinitionID;
            }
            set {
                this._materialDefinitionID = value;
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
        
        public string MaterialSubLotID {
            get {
                return this._materialSubLotID;
            }
            set {
                this._materialSubLotID = value;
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
        
        /// <summary>
        /// Quantities are a collection of repeated Common-namespace Quantity elements, as in
        /// EquipmentRequirement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public QuantityCollection Quantity {
            get {
                return this._quantityCollection;
            }
            set {
                this._quantityCollection = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaterialProducedRequirementProperty")]
        public MaterialProducedRequirementPropertyCollection MaterialProducedRequirementProperty {
            get {
                return this._materialProducedRequirementProperty;
            }
            set {
                this._materialProducedRequirementProperty = value;
            }
        }
    }
    
    /// <summary>
    /// MaterialProducedRequirementProperty holds both a single Value and a Quantity collection,
    /// both in the Common namespace. Either, both or neither may be present, since nothing here
    /// enforces a choice.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialProducedRequirementProperty {
        
        private string _iD;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Value _value;
        
        private QuantityCollection _quantity;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Value Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public QuantityCollection Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
    }
    
    /// <summary>
    /// MaterialConsumedRequirement has the same members and mappings as
    /// MaterialProducedRequirement. A change to one type's shape does not carry over to the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialConsumedRequirement {
        
        private string _materialClassID;
        
        private string _materialDefinitionID;
        
        private string _materialLotID;
        
        private string _materialSubLotID;
        
        private string _description;
        
        private string _location;
        
        private QuantityCollection _quantityCollection;
        
        /// <summary>
        /// Its property entries use their own type and element name,
        /// MaterialConsumedRequirementProperty, so they never mix with produced-material
        /// properties.
        /// </summary>
        private MaterialConsumedRequirementPropertyCollection _materialConsumedRequirementProperty;
        
        [System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
        public string MaterialClassID {
            get {
                return this._materialClassID;
            }
            set {
                this._materialClassID = value;
            }
        }
        
        public string MaterialDefinitionID {
            get {
                return this._materialDefinitionID;
            }
            set {
                this._materialDefinitionID = value;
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
        
        public string MaterialSubLotID {
            get {
                return this._materialSubLotID;
            }
            set {
                this._materialSubLotID = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public QuantityCollection Quantity {
            get {
                return this._quantityCollection;
            }
            set {
                this._quantityCollection = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaterialConsumedRequirementProperty")]
        public MaterialConsumedRequirementPropertyCollection MaterialConsumedRequirementProperty {
            get {
                return this._materialConsumedRequirementProperty;
            }
            set {
                this._materialConsumedRequirementProperty = value;
            }
        }
    }
    
    /// <summary>
    /// This type matches MaterialProducedRequirementProperty member for member: an ID, a
    /// description, a Common Value and a Common Quantity collection.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialConsumedRequirementProperty {
        
        private string _iD;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Value _value;
        
        private QuantityCollection _quantity;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Value Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public QuantityCollection Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
    }
    
    /// <summary>
    /// ConsumableExpectedRequirement differs from the material requirements in two ways: it has
    /// MaterialID where they have MaterialDefinitionID, and it holds a single Quantity instead of a
    /// QuantityCollection.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ConsumableExpectedRequirement {
        
        private string _materialClassID;
        
        private string _materialID;
        
        private string _materialLotID;
        
        private string _materialSubLotID;
        
        private string _description;
        
        private string _location;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
        
        private ConsumableExpectedRequirementPropertyCollection _consumableExpectedRequirementProperty;
        
        [System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
        public string MaterialClassID {
            get {
                return this._materialClassID;
            }
            set {
                this._materialClassID = value;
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
        
        public string MaterialLotID {
            get {
                return this._materialLotID;
            }
            set {
                this._materialLotID = value;
            }
        }
        
        public string MaterialSubLotID {
            get {
                return this._materialSubLotID;
            }
            set {
                this._materialSubLotID = value;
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
        
        /// <summary>
        /// This is mapped as one Common-namespace Quantity element, not as a repeated list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConsumableExpectedRequirementProperty")]
        public ConsumableExpectedRequirementPropertyCollection ConsumableExpectedRequirementProperty {
            get {
                return this._consumableExpectedRequirementProperty;
            }
            set {
                this._consumableExpectedRequirementProperty = value;
            }
        }
    }
    
    /// <summary>
    /// Property entries for a consumable hold a Value and one Quantity, both in the Common
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ConsumableExpectedRequirementProperty {
        
        private string _iD;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Value _value;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Value Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// Unlike the Value property above it, this one names its element explicitly. Because that
        /// name equals the property name, the result is the same Common-namespace Quantity element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
    }
    
    /// <summary>
    /// ProductionConsumptionProperties carries the business context of a consumption message plus
    /// an Any catch-all. It is reached through ProductionConsumptionBody.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionConsumptionProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// BusinessContext is written in the Common namespace. A BusinessContext element in any
        /// other namespace falls through to Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
            get {
                return this._businessContext;
            }
            set {
                this._businessContext = value;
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
    /// ProductionPerformance and ProductionConsumption share one envelope shape: a BPDHeader
    /// element followed by a message-specific body element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionPerformance {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private ProductionPerformanceBody _productionPerformanceBody;
        
        /// <summary>
        /// The Header namespace override must match incoming documents exactly. A BPDHeader element
        /// in another namespace is not bound, and this property stays null.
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
        
        /// <summary>
        /// The body property has no attribute, so its element takes the property name in the
        /// PrdSchd namespace.
        /// </summary>
        public ProductionPerformanceBody ProductionPerformanceBody {
            get {
                return this._productionPerformanceBody;
            }
            set {
                this._productionPerformanceBody = value;
            }
        }
    }
    
    /// <summary>
    /// ProductionConsumption is the consumption envelope, readable as a root element of that name.
    /// Its body splits into properties and details.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionConsumption {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private ProductionConsumptionBody _productionConsumptionBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        /// <summary>
        /// As in ProductionPerformance, the body element takes the property name in PrdSchd.
        /// </summary>
        public ProductionConsumptionBody ProductionConsumptionBody {
            get {
                return this._productionConsumptionBody;
            }
            set {
                this._productionConsumptionBody = value;
            }
        }
    }
    
    /// <summary>
    /// ProductionConsumptionBody only joins the two halves. Either may be null, in which case its
    /// element is left out of the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionConsumptionBody {
        
        private ProductionConsumptionProperties _productionConsumptionProperties;
        
        private ProductionConsumptionDetails _productionConsumptionDetails;
        
        public ProductionConsumptionProperties ProductionConsumptionProperties {
            get {
                return this._productionConsumptionProperties;
            }
            set {
                this._productionConsumptionProperties = value;
            }
        }
        
        public ProductionConsumptionDetails ProductionConsumptionDetails {
            get {
                return this._productionConsumptionDetails;
            }
            set {
                this._productionConsumptionDetails = value;
            }
        }
    }
    
    /// <summary>
    /// The details hold SegmentResponse entries plus the Any catch-all for unmapped children.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionConsumptionDetails {
        
        private SegmentResponseCollection _segmentResponse;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Each SegmentResponse item becomes its own SegmentResponse element in PrdSchd with no
        /// wrapper. A null collection writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SegmentResponse")]
        public SegmentResponseCollection SegmentResponse {
            get {
                return this._segmentResponse;
            }
            set {
                this._segmentResponse = value;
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
}
#pragma warning restore 1591
