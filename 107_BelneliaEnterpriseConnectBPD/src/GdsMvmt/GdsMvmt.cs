/*
 * Maps goods movement messages onto classes for XmlSerializer. A goods receipt message pairs a
 * BPDHeader element from the Header namespace with a body of properties and details. The details
 * hold receipt items, each item holds item details, and each detail pairs a
 * GoodsMovementInformation with a PurchaseOrderScheduleInformation. A goods issue message has the
 * same header-and-body shape. The classes only store values: serialization attributes fix element
 * names and namespaces and choose between attribute, element and text. Optional value-typed
 * members are written only when their Specified flag is true, and Any arrays carry unrecognised
 * child elements through a read-and-write round trip.
 */
namespace Belnelia.EnterpriseConnect.BPD.GdsMvmt {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsMovementInformation", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsMovementInformation {

        private GoodsMovementTypeType _goodsMovementType;

        /// <summary>
        /// A null reference leaves the EventDateTime element out of the output. It also stays null
        /// after reading a message that has no such element.
        /// </summary>
        private GoodsMovementInformationEventDateTime _eventDateTime;

        /// <summary>
        /// Strings here are not checked in any way. A null PlantID omits the element, while an
        /// empty string still writes an empty PlantID element.
        /// </summary>
        private string _plantID;

        private string _storageLocationID;

        private string _materialID;

        /// <summary>
        /// Holds the value only. Whether SequenceID appears in the XML is decided by
        /// SequenceIDSpecified, so a stored 0 with the flag false produces no element at all.
        /// </summary>
        private int _sequenceID;

        /// <summary>
        /// XmlSerializer pairs this flag with SequenceID by its name. On write it emits SequenceID
        /// only when the flag is true, and on read it sets the flag to true when the element is
        /// present. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        private bool _sequenceIDSpecified;

        private string _costCenter;

        /// <summary>
        /// Written as true or false text only when SpecialStockIndicatorSpecified is true. Reading
        /// a message without the element leaves both this value and the flag false; the flag is
        /// what separates an absent element from an explicit false.
        /// </summary>
        private bool _specialStockIndicator;

        private bool _specialStockIndicatorSpecified;

        /// <summary>
        /// The quantity type also carries its own XmlRoot, so it can be serialized alone as well as
        /// nested here. A null reference omits the element.
        /// </summary>
        private GoodsMovementQuantity _goodsMovementQuantity;
        /// <remarks/>
        public GoodsMovementTypeType GoodsMovementType {
            get {
                return _goodsMovementType;
            }
            set {
                _goodsMovementType = value;
            }
        }

        /// <remarks/>
        public GoodsMovementInformationEventDateTime EventDateTime {
            get {
                return _eventDateTime;
            }
            set {
                _eventDateTime = value;
            }
        }

        /// <remarks/>
        public string PlantID {
            get {
                return _plantID;
            }
            set {
                _plantID = value;
            }
        }

        /// <remarks/>
        public string StorageLocationID {
            get {
                return _storageLocationID;
            }
            set {
                _storageLocationID = value;
            }
        }

        /// <remarks/>
        public string MaterialID {
            get {
                return _materialID;
            }
            set {
                _materialID = value;
            }
        }

        /// <remarks/>
        public int SequenceID {
            // Assigning SequenceID does not touch SequenceIDSpecified. Code that builds a message
            // must set both, or the number is dropped on serialization without any error.
            get {
                return _sequenceID;
            }
            set {
                _sequenceID = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceIDSpecified {
            get {
                return _sequenceIDSpecified;
            }
            set {
                _sequenceIDSpecified = value;
            }
        }

        /// <remarks/>
        public string CostCenter {
            get {
                return _costCenter;
            }
            set {
                _costCenter = value;
            }
        }

        /// <remarks/>
        public bool SpecialStockIndicator {
            // As with SequenceID, SpecialStockIndicatorSpecified has to be set alongside this
            // property, or the value is not written.
            get {
                return _specialStockIndicator;
            }
            set {
                _specialStockIndicator = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialStockIndicatorSpecified {
            get {
                return _specialStockIndicatorSpecified;
            }
            set {
                _specialStockIndicatorSpecified = value;
            }
        }

        /// <remarks/>
        public GoodsMovementQuantity GoodsMovementQuantity {
            get {
                return _goodsMovementQuantity;
            }
            set {
                _goodsMovementQuantity = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    public class GoodsMovementInformationEventDateTime {

        /// <summary>
        /// Written as the DateTimeQualifier attribute on the EventDateTime element, but only while
        /// DateTimeQualifierSpecified is true; otherwise the attribute is absent.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;

        /// <summary>
        /// XmlSerializer sets this to true when the attribute is present on read. Building code
        /// must set it itself for the qualifier to be written.
        /// </summary>
        private bool _dateTimeQualifierSpecified;

        /// <summary>
        /// Kept as raw text in the UTCOffset attribute. Nothing here parses it or checks that it
        /// agrees with Value, TimeZone or DaylightSavingsFlag, and a null reference omits the
        /// attribute.
        /// </summary>
        private string _uTCOffset;

        /// <summary>
        /// Free-text attribute, omitted when null. This class does no lookup or validation of the
        /// zone name.
        /// </summary>
        private string _timeZone;

        /// <summary>
        /// A bool attribute written as true or false. Like the qualifier, it is gated by its
        /// Specified flag.
        /// </summary>
        private bool _daylightSavingsFlag;

        private bool _daylightSavingsFlagSpecified;

        /// <summary>
        /// XmlText makes this the element's text content, so the element carries the date as its
        /// body and the other members as attributes. As a non-nullable DateTime with no Specified
        /// flag, it is always written; an unset instance writes the text form of DateTime.MinValue.
        /// </summary>
        private System.DateTime _value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return _dateTimeQualifier;
            }
            set {
                _dateTimeQualifier = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return _dateTimeQualifierSpecified;
            }
            set {
                _dateTimeQualifierSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return _uTCOffset;
            }
            set {
                _uTCOffset = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return _timeZone;
            }
            set {
                _timeZone = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return _daylightSavingsFlag;
            }
            set {
                _daylightSavingsFlag = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return _daylightSavingsFlagSpecified;
            }
            set {
                _daylightSavingsFlagSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            // By default XmlSerializer formats the text from the DateTime's Kind: a Utc value gets
            // a Z suffix, a Local value the machine's offset, and an Unspecified value no offset.
            // That text is independent of the UTCOffset attribute.
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsMovementQuantity", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsMovementQuantity {

        /// <summary>
        /// Always written, because this double has no Specified flag. An unset quantity is written
        /// as 0, which the XML cannot tell apart from an explicit zero.
        /// </summary>
        private double _value;

        /// <summary>
        /// Unit text, omitted when null. Nothing in this class ties it to DefaultQuantityUOM on the
        /// receipt properties.
        /// </summary>
        private string _unitOfMeasure;

        /// <summary>
        /// This element is qualified with the Common namespace, unlike its siblings in the GdsMvmt
        /// namespace. The XmlElement namespace on the property is what places it there, so readers
        /// expecting that namespace depend on it staying.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;

        /// <remarks/>
        public double Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }

        /// <remarks/>
        public string UnitOfMeasure {
            get {
                return _unitOfMeasure;
            }
            set {
                _unitOfMeasure = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange NumericalQuantityRange {
            get {
                return _numericalQuantityRange;
            }
            set {
                _numericalQuantityRange = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("SalesOrderInformation", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class SalesOrderInformation {

        private string _salesOrderID;

        /// <summary>
        /// Written only when SalesOrderItemNumberSpecified is true. A missing element on read
        /// leaves 0 here with the flag false.
        /// </summary>
        private int _salesOrderItemNumber;

        private bool _salesOrderItemNumberSpecified;

        /// <summary>
        /// Uses the same gating as the item number, through SalesOrderScheduleLineNumberSpecified.
        /// </summary>
        private int _salesOrderScheduleLineNumber;

        private bool _salesOrderScheduleLineNumberSpecified;

        /// <summary>
        /// This and NetCostPerUnit are both emitted in the Common namespace because of the
        /// XmlElement attributes on their properties. A null reference omits the element.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ScheduledQuantity _scheduledQuantity;

        private Belnelia.EnterpriseConnect.BPD.Common.NetCostPerUnit _netCostPerUnit;

        /// <summary>
        /// On read, child elements that match no other member are collected here instead of being
        /// skipped, and on write they are emitted again. This lets a message pass through without
        /// losing extra elements; null means there are none.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <remarks/>
        public string SalesOrderID {
            get {
                return _salesOrderID;
            }
            set {
                _salesOrderID = value;
            }
        }

        /// <remarks/>
        public int SalesOrderItemNumber {
            get {
                return _salesOrderItemNumber;
            }
            set {
                _salesOrderItemNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesOrderItemNumberSpecified {
            get {
                return _salesOrderItemNumberSpecified;
            }
            set {
                _salesOrderItemNumberSpecified = value;
            }
        }

        /// <remarks/>
        public int SalesOrderScheduleLineNumber {
            get {
                return _salesOrderScheduleLineNumber;
            }
            set {
                _salesOrderScheduleLineNumber = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesOrderScheduleLineNumberSpecified {
            get {
                return _salesOrderScheduleLineNumberSpecified;
            }
            set {
                _salesOrderScheduleLineNumberSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ScheduledQuantity ScheduledQuantity {
            get {
                return _scheduledQuantity;
            }
            set {
                _scheduledQuantity = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.NetCostPerUnit NetCostPerUnit {
            get {
                return _netCostPerUnit;
            }
            set {
                _netCostPerUnit = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("DeliveryScheduleInformation", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class DeliveryScheduleInformation {

        private string _deliveryDocumentID;

        /// <summary>
        /// Uses its own date-time class, with the same attributes and text layout as the event
        /// date-time. The two are separate types, so a change to one does not reach the other.
        /// </summary>
        private DeliveryScheduleInformationScheduledDateTime _scheduledDateTime;

        /// <summary>
        /// Preserves unknown children of DeliveryScheduleInformation through a read-and-write round
        /// trip, in the same way as the sales order's Any.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <remarks/>
        public string DeliveryDocumentID {
            get {
                return _deliveryDocumentID;
            }
            set {
                _deliveryDocumentID = value;
            }
        }

        /// <remarks/>
        public DeliveryScheduleInformationScheduledDateTime ScheduledDateTime {
            get {
                return _scheduledDateTime;
            }
            set {
                _scheduledDateTime = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    public class DeliveryScheduleInformationScheduledDateTime {

        /// <summary>
        /// Same layout as GoodsMovementInformationEventDateTime: qualifier, offset, zone and
        /// daylight flag as attributes and the DateTime as text. Specified flags gate only the
        /// qualifier and the daylight flag.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;

        private bool _dateTimeQualifierSpecified;

        private string _uTCOffset;

        private string _timeZone;

        private bool _daylightSavingsFlag;

        private bool _daylightSavingsFlagSpecified;

        /// <summary>
        /// Always written, like the event date-time value; an unset schedule writes
        /// DateTime.MinValue as text.
        /// </summary>
        private System.DateTime _value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return _dateTimeQualifier;
            }
            set {
                _dateTimeQualifier = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return _dateTimeQualifierSpecified;
            }
            set {
                _dateTimeQualifierSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return _uTCOffset;
            }
            set {
                _uTCOffset = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return _timeZone;
            }
            set {
                _timeZone = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return _daylightSavingsFlag;
            }
            set {
                _daylightSavingsFlag = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return _daylightSavingsFlagSpecified;
            }
            set {
                _daylightSavingsFlagSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsReceiptInformationDetails", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsReceiptInformationDetails {

        /// <summary>
        /// The XmlElement name fixes the child element as GoodsReceiptItem whatever the property or
        /// its type is called, so renaming the property does not change the XML.
        /// </summary>
        private GoodsReceiptItemCollection _goodsReceiptItem;

        /// <summary>
        /// Unrecognised children of the details element are kept here across a round trip.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptItem")]
        public GoodsReceiptItemCollection GoodsReceiptItem {
            get {
                return _goodsReceiptItem;
            }
            set {
                _goodsReceiptItem = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsReceiptItem", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsReceiptItem {

        private string _materialDocumentID;

        /// <summary>
        /// Document time and posting time each get their own date-time class with an identical
        /// layout, so each carries separate qualifier, offset and zone attributes.
        /// </summary>
        private GoodsReceiptItemDocumentDateTime _documentDateTime;

        private GoodsReceiptItemPostingDateTime _postingDateTime;

        /// <summary>
        /// Named GoodsReceiptItemDetails in the XML by its XmlElement attribute, independent of the
        /// property type's name.
        /// </summary>
        private GoodsReceiptItemDetailsCollection _goodsReceiptItemDetails;

        /// <summary>
        /// Keeps unknown children of a receipt item, so extensions next to MaterialDocumentID and
        /// the dates survive a round trip.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <remarks/>
        public string MaterialDocumentID {
            get {
                return _materialDocumentID;
            }
            set {
                _materialDocumentID = value;
            }
        }

        /// <remarks/>
        public GoodsReceiptItemDocumentDateTime DocumentDateTime {
            get {
                return _documentDateTime;
            }
            set {
                _documentDateTime = value;
            }
        }

        /// <remarks/>
        public GoodsReceiptItemPostingDateTime PostingDateTime {
            get {
                return _postingDateTime;
            }
            set {
                _postingDateTime = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptItemDetails")]
        public GoodsReceiptItemDetailsCollection GoodsReceiptItemDetails {
            get {
                return _goodsReceiptItemDetails;
            }
            set {
                _goodsReceiptItemDetails = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    public class GoodsReceiptItemDocumentDateTime {

        /// <summary>
        /// Another copy of the date-time layout, here for the receipt item's document time. The
        /// flags and text value behave as in GoodsMovementInformationEventDateTime.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;

        private bool _dateTimeQualifierSpecified;

        private string _uTCOffset;

        private string _timeZone;

        private bool _daylightSavingsFlag;

        private bool _daylightSavingsFlagSpecified;

        /// <summary>
        /// Always serialized as element text. There is no Specified flag, so an unset document time
        /// still appears.
        /// </summary>
        private System.DateTime _value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return _dateTimeQualifier;
            }
            set {
                _dateTimeQualifier = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return _dateTimeQualifierSpecified;
            }
            set {
                _dateTimeQualifierSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return _uTCOffset;
            }
            set {
                _uTCOffset = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return _timeZone;
            }
            set {
                _timeZone = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return _daylightSavingsFlag;
            }
            set {
                _daylightSavingsFlag = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return _daylightSavingsFlagSpecified;
            }
            set {
                _daylightSavingsFlagSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    public class GoodsReceiptItemPostingDateTime {

        /// <summary>
        /// Copy of the same layout for the posting time. DocumentDateTime and PostingDateTime are
        /// independent objects, and nothing here compares them.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;

        private bool _dateTimeQualifierSpecified;

        private string _uTCOffset;

        private string _timeZone;

        private bool _daylightSavingsFlag;

        private bool _daylightSavingsFlagSpecified;

        private System.DateTime _value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return _dateTimeQualifier;
            }
            set {
                _dateTimeQualifier = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return _dateTimeQualifierSpecified;
            }
            set {
                _dateTimeQualifierSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return _uTCOffset;
            }
            set {
                _uTCOffset = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return _timeZone;
            }
            set {
                _timeZone = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return _daylightSavingsFlag;
            }
            set {
                _daylightSavingsFlag = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return _daylightSavingsFlagSpecified;
            }
            set {
                _daylightSavingsFlagSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsReceiptItemDetails", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsReceiptItemDetails {

        /// <summary>
        /// GoodsReceiptItemDetails has no Any member, so unrecognised children are skipped on read
        /// and not written back.
        /// </summary>
        private GoodsMovementInformation _goodsMovementInformation;

        /// <summary>
        /// Links the movement to a purchase order schedule; a null reference omits the element.
        /// </summary>
        private PurchaseOrderScheduleInformation _purchaseOrderScheduleInformation;

        /// <remarks/>
        public GoodsMovementInformation GoodsMovementInformation {
            get {
                return _goodsMovementInformation;
            }
            set {
                _goodsMovementInformation = value;
            }
        }

        /// <remarks/>
        public PurchaseOrderScheduleInformation PurchaseOrderScheduleInformation {
            get {
                return _purchaseOrderScheduleInformation;
            }
            set {
                _purchaseOrderScheduleInformation = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("PurchaseOrderScheduleInformation", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class PurchaseOrderScheduleInformation {

        private string _purchaseOrderID;

        /// <summary>
        /// Unlike SalesOrderItemNumber, this int has no Specified flag. It is always written, and
        /// an unset item appears as 0.
        /// </summary>
        private int _purchaseOrderItem;

        /// <summary>
        /// Has its own date-time class with the same attribute and text layout as the other
        /// date-time types.
        /// </summary>
        private PurchaseOrderScheduleInformationDeliveryDateTime _deliveryDateTime;

        /// <summary>
        /// Quantity and cost use the Common namespace, matching the sales order members of the same
        /// types.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ScheduledQuantity _scheduledQuantity;

        private Belnelia.EnterpriseConnect.BPD.Common.NetCostPerUnit _netCostPerUnit;

        /// <summary>
        /// Carries extra children of the schedule element through a round trip, as in
        /// SalesOrderInformation.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <remarks/>
        public string PurchaseOrderID {
            get {
                return _purchaseOrderID;
            }
            set {
                _purchaseOrderID = value;
            }
        }

        /// <remarks/>
        public int PurchaseOrderItem {
            get {
                return _purchaseOrderItem;
            }
            set {
                _purchaseOrderItem = value;
            }
        }

        /// <remarks/>
        public PurchaseOrderScheduleInformationDeliveryDateTime DeliveryDateTime {
            get {
                return _deliveryDateTime;
            }
            set {
                _deliveryDateTime = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ScheduledQuantity ScheduledQuantity {
            get {
                return _scheduledQuantity;
            }
            set {
                _scheduledQuantity = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.NetCostPerUnit NetCostPerUnit {
            get {
                return _netCostPerUnit;
            }
            set {
                _netCostPerUnit = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    public class PurchaseOrderScheduleInformationDeliveryDateTime {

        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;

        private bool _dateTimeQualifierSpecified;

        private string _uTCOffset;

        private string _timeZone;

        private bool _daylightSavingsFlag;

        private bool _daylightSavingsFlagSpecified;

        private System.DateTime _value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return _dateTimeQualifier;
            }
            set {
                _dateTimeQualifier = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return _dateTimeQualifierSpecified;
            }
            set {
                _dateTimeQualifierSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return _uTCOffset;
            }
            set {
                _uTCOffset = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return _timeZone;
            }
            set {
                _timeZone = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return _daylightSavingsFlag;
            }
            set {
                _daylightSavingsFlag = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return _daylightSavingsFlagSpecified;
            }
            set {
                _daylightSavingsFlagSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            // Always written as text; an unset delivery time produces DateTime.MinValue.
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsReceiptInformationBody", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsReceiptInformationBody {

        /// <summary>
        /// The receipt body splits into properties and details. Either may be null, which omits
        /// that element.
        /// </summary>
        private GoodsReceiptInformationProperties _goodsReceiptInformationProperties;

        private GoodsReceiptInformationDetails _goodsReceiptInformationDetails;

        /// <remarks/>
        public GoodsReceiptInformationProperties GoodsReceiptInformationProperties {
            get {
                return _goodsReceiptInformationProperties;
            }
            set {
                _goodsReceiptInformationProperties = value;
            }
        }

        /// <remarks/>
        public GoodsReceiptInformationDetails GoodsReceiptInformationDetails {
            get {
                return _goodsReceiptInformationDetails;
            }
            set {
                _goodsReceiptInformationDetails = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsReceiptInformationProperties", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsReceiptInformationProperties {

        /// <summary>
        /// A default unit string for the receipt. Nothing in these classes applies it to quantities
        /// that lack their own UnitOfMeasure.
        /// </summary>
        private string _defaultQuantityUOM;

        private System.Xml.XmlElement[] _any;

        /// <remarks/>
        public string DefaultQuantityUOM {
            get {
                return _defaultQuantityUOM;
            }
            set {
                _defaultQuantityUOM = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsIssueInformation", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsIssueInformation {

        /// <summary>
        /// The XmlElement attribute places the header element in the Header namespace, while the
        /// body stays in the GdsMvmt namespace.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        /// <summary>
        /// Holds the issue's properties and details; a null body omits the element.
        /// </summary>
        private GoodsIssueInformationBody _goodsIssueInformationBody;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return _bPDHeader;
            }
            set {
                _bPDHeader = value;
            }
        }

        /// <remarks/>
        public GoodsIssueInformationBody GoodsIssueInformationBody {
            get {
                return _goodsIssueInformationBody;
            }
            set {
                _goodsIssueInformationBody = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsIssueInformationBody", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsIssueInformationBody {

        /// <summary>
        /// Mirrors the receipt body: properties first, then details, each omitted when null.
        /// </summary>
        private GoodsIssueInformationProperties _goodsIssueInformationProperties;

        private GoodsIssueInformationDetails _goodsIssueInformationDetails;

        /// <remarks/>
        public GoodsIssueInformationProperties GoodsIssueInformationProperties {
            get {
                return _goodsIssueInformationProperties;
            }
            set {
                _goodsIssueInformationProperties = value;
            }
        }

        /// <remarks/>
        public GoodsIssueInformationDetails GoodsIssueInformationDetails {
            get {
                return _goodsIssueInformationDetails;
            }
            set {
                _goodsIssueInformationDetails = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    [System.Xml.Serialization.XmlRootAttribute("GoodsReceiptInformation", Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
    public class GoodsReceiptInformation {

        /// <summary>
        /// The receipt message uses the same header placement as GoodsIssueInformation, with the
        /// header element in the Header namespace.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        /// <summary>
        /// Entry to the properties-and-details tree that ends in GoodsMovementInformation and
        /// PurchaseOrderScheduleInformation.
        /// </summary>
        private GoodsReceiptInformationBody _goodsReceiptInformationBody;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return _bPDHeader;
            }
            set {
                _bPDHeader = value;
            }
        }

        /// <remarks/>
        public GoodsReceiptInformationBody GoodsReceiptInformationBody {
            get {
                return _goodsReceiptInformationBody;
            }
            set {
                _goodsReceiptInformationBody = value;
            }
        }
    }
}
