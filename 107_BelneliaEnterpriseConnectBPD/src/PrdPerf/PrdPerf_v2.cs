/*
 * Maps production performance and production consumption messages onto XML through XmlSerializer
 * attributes. Elements sit in the PrdPerf namespace, and some children come from the Common and
 * Header namespaces. The two envelope classes each pair a header from the Header namespace with a
 * body. The consumption body splits into a properties part, which carries a business context, and
 * a details part, which holds segment responses. SegmentResponse and ProductionData nest
 * recursively through properties that reuse their own element name, so a tree of any depth maps
 * onto nested elements. The classes hold no logic: every property reads and writes its backing
 * field directly, so all validation and defaulting is left to the serializer and to callers.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.PrdPerf {
/// <summary>
/// Holds one production response: its identifiers, a description, the rule IDs it follows, a start
/// and end time, the top-level segment responses and production data. Like every class here, it
/// also carries XmlRoot with the PrdPerf namespace, so it can be serialized on its own as a
/// document root as well as nested as a child element.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ProductionResponse {
    /// <summary>
    /// Maps to an ID element in the PrdPerf namespace, because no XmlElement attribute overrides
    /// the name or namespace. A null value writes no element at all.
    /// </summary>
    private string _iD;
    private string _productionRequestID;
    private string _description;
    /// <summary>
    /// Stays null unless the caller assigns an array or the serializer finds at least one
    /// ProductProductionRuleID element while reading.
    /// </summary>
    private string[] _productProductionRuleID;
    /// <summary>
    /// The type comes from the Common namespace, but the element itself stays in the PrdPerf
    /// namespace because the property carries no namespace override.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;
    private SegmentResponseCollection _segmentResponse;
    private ProductionDataCollection _productionData;
    /// <summary>
    /// Receives elements that match no other member when a document is read, so unknown content can
    /// survive a read and write round trip.
    /// </summary>
    private System.Xml.XmlElement[] _any;
    public string ID {
        get {
            return this._iD;
        }
        set {
            this._iD = value;
        }
    }
    public string ProductionRequestID {
        get {
            return this._productionRequestID;
        }
        set {
            this._productionRequestID = value;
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
    /// Because XmlElement sits on an array, each entry is written as its own
    /// ProductProductionRuleID sibling element with no wrapping array element. Three IDs, for
    /// example, produce three consecutive ProductProductionRuleID elements, and reading gathers
    /// them back into a three-entry array.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ProductProductionRuleID")]
    public string[] ProductProductionRuleID {
        get {
            return this._productProductionRuleID;
        }
        set {
            this._productProductionRuleID = value;
        }
    }
    /// <summary>
    /// StartDateTime and EndDateTime are independent fields. Nothing here checks that the end
    /// follows the start or that either one is set.
    /// </summary>
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType StartDateTime {
        get {
            return this._startDateTime;
        }
        set {
            this._startDateTime = value;
        }
    }
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EndDateTime {
        get {
            return this._endDateTime;
        }
        set {
            this._endDateTime = value;
        }
    }
    /// <summary>
    /// The attribute fixes the element name as SegmentResponse for each entry. For a collection
    /// type, the serializer writes the entries as repeated siblings directly under
    /// ProductionResponse, without a container element.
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
    /// <summary>
    /// Works like SegmentResponse: each entry is written as a ProductionData element directly under
    /// this response.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ProductionData")]
    public ProductionDataCollection ProductionData {
        get {
            return this._productionData;
        }
        set {
            this._productionData = value;
        }
    }
    /// <summary>
    /// With no name given, XmlAnyElement catches any child element that no other property claims.
    /// When the object is written again, the captured XmlElement nodes are emitted as they are.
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
/// Describes one executed segment, which may hold child segments, production data and lists of the
/// personnel, equipment, produced material, consumed material and consumables actually used. The
/// same type appears under ProductionResponse, under ProductionConsumptionDetails and under itself.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class SegmentResponse {
    private string _iD;
    /// <summary>
    /// As a value type, this defaults to 0 and can never be null. The companion flag below is
    /// therefore the only way to tell whether an instance ID is present at all.
    /// </summary>
    private int _instanceID;

    /// <summary>
    /// Pairs with InstanceID under the serializer's NameSpecified convention. On writing,
    /// InstanceID is emitted only when this flag is true. On reading, the serializer sets the flag
    /// to true whenever an InstanceID element is found.
    /// </summary>
    private bool _instanceIDSpecified;

    /// <summary>
    /// ProcessSegmentID and ProductSegmentID are both repeated string elements. Either one, both or
    /// neither may appear, and nothing here enforces a choice between them.
    /// </summary>
    private string[] _processSegmentID;
    private string[] _productSegmentID;
    private string _description;
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _actualStartDateTime;
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _actualEndDateTime;
    /// <summary>
    /// Stored as a plain string. Nothing in this class resolves it or checks it against any other
    /// segment response.
    /// </summary>
    private string _requiredByRequestedSegmentResponse;
    /// <summary>
    /// Holds the child segments of this segment. The field and property carry the suffix 1 because
    /// C# forbids a member from having the same name as its enclosing type.
    /// </summary>
    private SegmentResponseCollection _segmentResponse1;
    private ProductionDataCollection _productionData;
    private PersonnelActualCollection _personnelActual;
    private EquipmentActualCollection _equipmentActual;
    private MaterialProducedActualCollection _materialProducedActual;
    private MaterialConsumedActualCollection _materialConsumedActual;
    private ConsumableActualCollection _consumableActual;
    private System.Xml.XmlElement[] _any;
    public string ID {
        get {
            return this._iD;
        }
        set {
            this._iD = value;
        }
    }
    /// <summary>
    /// Setting only this property is not enough to serialize the value. If InstanceIDSpecified
    /// stays false, a value such as 5 is silently left out of the XML.
    /// </summary>
    public int InstanceID {
        get {
            return this._instanceID;
        }
        set {
            this._instanceID = value;
        }
    }

    /// <summary>
    /// XmlIgnore keeps the flag itself out of the XML, so it only steers whether InstanceID is
    /// written and never appears as an element of its own.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InstanceIDSpecified {
        get {
            return this._instanceIDSpecified;
        }
        set {
            this._instanceIDSpecified = value;
        }
    }

    /// <summary>
    /// Each array entry becomes its own ProcessSegmentID element. An empty or null array writes
    /// none.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ProcessSegmentID")]
    public string[] ProcessSegmentID {
        get {
            return this._processSegmentID;
        }
        set {
            this._processSegmentID = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("ProductSegmentID")]
    public string[] ProductSegmentID {
        get {
            return this._productSegmentID;
        }
        set {
            this._productSegmentID = value;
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
    /// ActualStartDateTime and ActualEndDateTime are stored independently, with no check on their
    /// order.
    /// </summary>
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType ActualStartDateTime {
        get {
            return this._actualStartDateTime;
        }
        set {
            this._actualStartDateTime = value;
        }
    }
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType ActualEndDateTime {
        get {
            return this._actualEndDateTime;
        }
        set {
            this._actualEndDateTime = value;
        }
    }
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    /// <summary>
    /// The attribute maps the suffixed property back to the element name SegmentResponse, so child
    /// segments appear as nested SegmentResponse elements. For example, a segment holding two
    /// sub-segments is written as one SegmentResponse element that contains two SegmentResponse
    /// elements. Each of those can nest further, and on reading the nesting depth is limited only
    /// by the input.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("SegmentResponse")]
    public SegmentResponseCollection SegmentResponse1 {
        get {
            return this._segmentResponse1;
        }
        set {
            this._segmentResponse1 = value;
        }
    }
    /// <summary>
    /// Attaches production data records to this segment. They are written as repeated
    /// ProductionData elements inside the segment element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ProductionData")]
    public ProductionDataCollection ProductionData {
        get {
            return this._productionData;
        }
        set {
            this._productionData = value;
        }
    }
    /// <summary>
    /// This property and the four actuals lists below each name the element for their entries, so
    /// every actual is written as a sibling element of that name directly inside the segment.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PersonnelActual")]
    public PersonnelActualCollection PersonnelActual {
        get {
            return this._personnelActual;
        }
        set {
            this._personnelActual = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("EquipmentActual")]
    public EquipmentActualCollection EquipmentActual {
        get {
            return this._equipmentActual;
        }
        set {
            this._equipmentActual = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("MaterialProducedActual")]
    public MaterialProducedActualCollection MaterialProducedActual {
        get {
            return this._materialProducedActual;
        }
        set {
            this._materialProducedActual = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("MaterialConsumedActual")]
    public MaterialConsumedActualCollection MaterialConsumedActual {
        get {
            return this._materialConsumedActual;
        }
        set {
            this._materialConsumedActual = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("ConsumableActual")]
    public ConsumableActualCollection ConsumableActual {
        get {
            return this._consumableActual;
        }
        set {
            this._consumableActual = value;
        }
    }
    /// <summary>
    /// Catches child elements of a segment response that match none of the named properties above,
    /// in the same way as the Any property on ProductionResponse.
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
/// Holds one production data record with an identifier, an optional instance number, a time stamp
/// and a value. It can nest further records of the same type.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ProductionData {
    private string _iD;

    /// <summary>
    /// Defaults to 0 and is only written when InstanceIDSpecified is true, following the same
    /// convention as SegmentResponse.InstanceID.
    /// </summary>
    private int _instanceID;

    private bool _instanceIDSpecified;

    private string _description;

    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _timeStamp;

    private string _requiredByRequestedSegmentResponse;

    /// <summary>
    /// The value is typed in the Common namespace and, through the attribute on its property, is
    /// also written as an element in that namespace.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.Value _value;

    /// <summary>
    /// Uses the suffix 1 so that the member name can differ from the enclosing class name
    /// ProductionData, which C# requires.
    /// </summary>
    private ProductionDataCollection _productionData1;

    public string ID {
        get {
            return this._iD;
        }
        set {
            this._iD = value;
        }
    }
    public int InstanceID {
        get {
            return this._instanceID;
        }
        set {
            this._instanceID = value;
        }
    }
    
    /// <summary>
    /// Tells the serializer whether InstanceID should be written, and is set to true on reading
    /// when the element is present. It never appears as XML itself.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InstanceIDSpecified {
        get {
            return this._instanceIDSpecified;
        }
        set {
            this._instanceIDSpecified = value;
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
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType TimeStamp {
        get {
            return this._timeStamp;
        }
        set {
            this._timeStamp = value;
        }
    }
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    /// <summary>
    /// Only the namespace is overridden, so the element name defaults to the property name. The
    /// result is a Value element in the Common namespace, not in PrdPerf.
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
    /// <summary>
    /// Restores the element name ProductionData for the child records, so nested data appears as
    /// ProductionData elements inside a ProductionData element. This makes hierarchical data
    /// records possible to any depth.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ProductionData")]
    public ProductionDataCollection ProductionData1 {
        get {
            return this._productionData1;
        }
        set {
            this._productionData1 = value;
        }
    }
}


/// <summary>
/// Records personnel actually used by a segment. Each record is identified by a class ID and a
/// person ID, both plain strings, and carries a quantity plus a list of properties.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class PersonnelActual {
    /// <summary>
    /// PersonnelClassID and PersonID are both optional strings. Nothing here requires either one,
    /// or prevents both from being set.
    /// </summary>
    private string _personnelClassID;
    private string _personID;
    private string _description;
    private string _requiredByRequestedSegmentResponse;
    /// <summary>
    /// The Quantity type is declared in the Common namespace. The property's attribute places its
    /// element there too.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
    private PersonnelActualPropertyCollection _personnelActualProperty;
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
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    /// <summary>
    /// Names the element Quantity and puts it in the Common namespace. Only one Quantity element is
    /// expected, because the property holds a single object rather than an array.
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
    /// <summary>
    /// Each property entry is written as its own PersonnelActualProperty element directly under the
    /// PersonnelActual element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("PersonnelActualProperty")]
    public PersonnelActualPropertyCollection PersonnelActualProperty {
        get {
            return this._personnelActualProperty;
        }
        set {
            this._personnelActualProperty = value;
        }
    }
}


/// <summary>
/// Holds one named property of a personnel actual. It can carry both a quantity and a value, and
/// nothing in the class limits it to one of them.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class PersonnelActualProperty {
    private string _iD;
    private string _description;
    private string _requiredByRequestedSegmentResponse;
    private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
    /// <summary>
    /// Like the quantity, the value element is written in the Common namespace, because both
    /// properties below override the namespace.
    /// </summary>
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
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    /// <summary>
    /// Writes a Quantity element in the Common namespace. When the property is null, the element is
    /// left out.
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
    /// <summary>
    /// Without an explicit name, the element takes the property name Value. It lives in the Common
    /// namespace.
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
/// Records material produced by a segment. The material is identified by one or more class IDs, a
/// definition ID, and a lot and sublot ID, together with a location, a quantity and a property
/// list.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class MaterialProducedActual {
    
    /// <summary>
    /// A material can belong to several classes, so this is an array. It is written as repeated
    /// MaterialClassID elements through the attribute on its property.
    /// </summary>
    private string[] _materialClassID;

    private string _materialDefinitionID;

    /// <summary>
    /// The lot and sublot IDs are independent strings. Nothing here checks that a sublot is only
    /// given together with a lot.
    /// </summary>
    private string _materialLotID;

    private string _materialSubLotID;

    private string _description;

    private string _location;

    private string _requiredByRequestedSegmentResponse;

    private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;

    private MaterialProducedActualPropertyCollection _materialProducedActualProperty;

    /// <summary>
    /// Each class ID in the array becomes a separate MaterialClassID element. With two classes, for
    /// instance, two sibling MaterialClassID elements are written.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
    public string[] MaterialClassID {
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
    
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    
    /// <summary>
    /// A single quantity, written as a Quantity element in the Common namespace.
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
    
    /// <summary>
    /// Each entry is written as its own MaterialProducedActualProperty element inside the
    /// produced-material element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("MaterialProducedActualProperty")]
    public MaterialProducedActualPropertyCollection MaterialProducedActualProperty {
        get {
            return this._materialProducedActualProperty;
        }
        set {
            this._materialProducedActualProperty = value;
        }
    }
}



/// <summary>
/// Holds one named property of a produced material. It has the same shape as the personnel and
/// consumption property classes, but it is a separate type, so its element name and XML type stay
/// distinct.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class MaterialProducedActualProperty {
    
    private string _iD;

    private string _description;

    private string _requiredByRequestedSegmentResponse;

    /// <summary>
    /// Both the value and the quantity are optional references. Either one, both or neither may be
    /// present.
    /// </summary>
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
    
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    
    /// <summary>
    /// The element takes its name from the property, Value, and sits in the Common namespace.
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
    
    /// <summary>
    /// Writes a Quantity element in the Common namespace, separate from the Value element above.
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
/// Records material consumed by a segment. It mirrors MaterialProducedActual field for field, but
/// as its own type, so consumed and produced entries keep their own element and property-list
/// names.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class MaterialConsumedActual {
    
    /// <summary>
    /// Several material classes are allowed, and they are written as repeated MaterialClassID
    /// elements.
    /// </summary>
    private string[] _materialClassID;

    private string _materialDefinitionID;

    private string _materialLotID;

    private string _materialSubLotID;

    private string _description;

    private string _location;

    private string _requiredByRequestedSegmentResponse;

    private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;

    /// <summary>
    /// Kept apart from the produced-material property list, so that its entries are written as
    /// MaterialConsumedActualProperty elements.
    /// </summary>
    private MaterialConsumedActualPropertyCollection _materialConsumedActualProperty;

    /// <summary>
    /// Each array entry becomes its own MaterialClassID element. A null array writes none.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
    public string[] MaterialClassID {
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
    
    /// <summary>
    /// MaterialLotID and MaterialSubLotID are optional and independent, exactly as on the
    /// produced-material record.
    /// </summary>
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
    
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
        get {
            return this._quantity;
        }
        set {
            this._quantity = value;
        }
    }
    
    /// <summary>
    /// Each entry is written as its own MaterialConsumedActualProperty element inside the
    /// consumed-material element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("MaterialConsumedActualProperty")]
    public MaterialConsumedActualPropertyCollection MaterialConsumedActualProperty {
        get {
            return this._materialConsumedActualProperty;
        }
        set {
            this._materialConsumedActualProperty = value;
        }
    }
}



/// <summary>
/// Holds one named property of a consumed material, with an optional value and quantity, both drawn
/// from the Common namespace.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class MaterialConsumedActualProperty {
    
    private string _iD;

    private string _description;

    private string _requiredByRequestedSegmentResponse;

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
    
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    
    /// <summary>
    /// Written as a Value element in the Common namespace, with the name taken from the property.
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
    
    /// <summary>
    /// Written as a Quantity element in the Common namespace. A null reference leaves it out of the
    /// output.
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
/// Records consumables used by a segment. Unlike the material actuals, it has no lot or sublot IDs,
/// only class IDs, a definition ID, a location, a quantity and a property list.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ConsumableActual {
    
    /// <summary>
    /// The class IDs are written as repeated MaterialClassID elements, the same element name the
    /// material actuals use.
    /// </summary>
    private string[] _materialClassID;

    private string _materialDefinitionID;

    private string _description;

    private string _location;

    private string _requiredByRequestedSegmentResponse;

    private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;

    /// <summary>
    /// Entries are written as ConsumableActualProperty elements inside the consumable element.
    /// </summary>
    private ConsumableActualPropertyCollection _consumableActualProperty;

    /// <summary>
    /// Each array entry becomes its own MaterialClassID sibling element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
    public string[] MaterialClassID {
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
    
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    
    /// <summary>
    /// A single quantity for the consumable, written in the Common namespace.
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
    
    [System.Xml.Serialization.XmlElementAttribute("ConsumableActualProperty")]
    public ConsumableActualPropertyCollection ConsumableActualProperty {
        get {
            return this._consumableActualProperty;
        }
        set {
            this._consumableActualProperty = value;
        }
    }
}



/// <summary>
/// Holds one named property of a consumable, with an optional value and quantity in the Common
/// namespace.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ConsumableActualProperty {
    
    private string _iD;

    private string _description;

    private string _requiredByRequestedSegmentResponse;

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
    
    public string RequiredByRequestedSegmentResponse {
        get {
            return this._requiredByRequestedSegmentResponse;
        }
        set {
            this._requiredByRequestedSegmentResponse = value;
        }
    }
    
    /// <summary>
    /// The name defaults to Value, and the namespace is set to Common.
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
    
    /// <summary>
    /// Written as a Quantity element in the Common namespace, next to the Value element.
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
/// Forms the properties half of a consumption body: a business context from the Common namespace
/// plus any extra elements the schema does not name.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ProductionConsumptionProperties {
    
    /// <summary>
    /// The type and, through the attribute on its property, the element both live in the Common
    /// namespace.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;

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
    /// Collects elements after, or around, the business context that match no named member, so that
    /// they survive a round trip.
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
/// Forms the details half of a consumption body: the segment responses that report what was
/// produced and consumed, plus any unmatched extra elements.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ProductionConsumptionDetails {
    
    private SegmentResponseCollection _segmentResponse;
    
    private System.Xml.XmlElement[] _any;
    
    /// <summary>
    /// Each segment response is written as a SegmentResponse element directly inside the details
    /// element. Each of these can nest its own child segments as described on SegmentResponse.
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
    
    /// <summary>
    /// Catches child elements of the details element that are not SegmentResponse elements.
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
/// Forms the envelope of a production performance message: a header in the Header namespace
/// followed by the performance body.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ProductionPerformance {
    private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
    private ProductionPerformanceBody _productionPerformanceBody;
    /// <summary>
    /// Only the namespace is overridden, so the element is named BPDHeader and placed in the Header
    /// namespace rather than PrdPerf.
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
    /// No attribute is given, so this maps to a ProductionPerformanceBody element in the PrdPerf
    /// namespace.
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
/// Forms the envelope of a production consumption message. It has the same header-and-body shape as
/// ProductionPerformance, but with a consumption body.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ProductionConsumption {
    private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
    private ProductionConsumptionBody _productionConsumptionBody;
    /// <summary>
    /// Writes a BPDHeader element in the Header namespace, just as the performance envelope does.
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
    /// Maps to a ProductionConsumptionBody element in the PrdPerf namespace. A null body leaves the
    /// element out.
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
/// Splits a consumption message into a properties part and a details part, each written as its own
/// child element named after its property.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
public class ProductionConsumptionBody {
    private ProductionConsumptionProperties _productionConsumptionProperties;
    private ProductionConsumptionDetails _productionConsumptionDetails;
    /// <summary>
    /// The properties part and the details part are independent. Either one may be null, and
    /// nothing here requires both to be present.
    /// </summary>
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
}
