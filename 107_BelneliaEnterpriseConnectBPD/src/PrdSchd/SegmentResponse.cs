/*
 * Models the reported outcome of a segment for XmlSerializer. A SegmentResponse holds identifiers,
 * actual start and end times, nested child responses, production data, and actuals for personnel,
 * equipment, materials produced, materials consumed and consumables. ProductionData holds one
 * reported value with a timestamp and can itself nest further production data. Both classes refer
 * to themselves through collections, so a document can describe trees of any depth, and code that
 * walks them has to recurse and handle null at each level. The integer instance IDs are written
 * only when their Specified flags are set.
 */
#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    using System.Xml;
    
    
    /// <summary>
    /// The root name applies only when a SegmentResponse is the document root. Nested responses
    /// take their element name from the member that holds them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentResponse", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class SegmentResponse {
        
        private string _iD;
        
        /// <summary>
        /// Optional integer. Because 0 cannot be told apart from "not given", InstanceIDSpecified
        /// decides whether it is written.
        /// </summary>
        private int _instanceID;
        
        /// <summary>
        /// Set to true by XmlSerializer when an InstanceID element is read, and checked before
        /// writing one.
        /// </summary>
        private bool _instanceIDSpecified;
        
        private string[] _processSegmentID;
        
        private string[] _productSegmentID;
        
        private string _description;
        
        private DateTimeType _actualStartDateTime;
        
        private DateTimeType _actualEndDateTime;
        
        private string _requiredByRequestedSegmentResponse;
        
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

        public int InstanceID {
            get {
                return this._instanceID;
            }
            set {
                this._instanceID = value;
            }
        }

        /// <summary>
        /// For example, InstanceID 7 with this flag false produces no InstanceID element at all.
        /// XmlIgnore keeps the flag itself out of the document.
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
        /// A plain string array, written as one ProcessSegmentID element per entry with no wrapper.
        /// A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ProcessSegmentID")]
        public string[] ProcessSegmentID {
            get {
                return this._processSegmentID;
            }
            set {
                this._processSegmentID = value;
            }
        }

        /// <summary>
        /// Works in the same way as ProcessSegmentID: each string in the array becomes its own
        /// ProductSegmentID element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ProductSegmentID")]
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
        /// Actual times are independent DateTimeType references. Nothing checks that the end is
        /// after the start, or that either is present.
        /// </summary>
        public DateTimeType ActualStartDateTime {
            get {
                return this._actualStartDateTime;
            }
            set {
                this._actualStartDateTime = value;
            }
        }

        public DateTimeType ActualEndDateTime {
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
        /// C# does not allow a member to share the name of its enclosing type, so the property
        /// carries a 1 suffix, and this attribute restores the element name SegmentResponse. The
        /// child responses then read and write exactly as the top-level ones do.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SegmentResponse")]
        public SegmentResponseCollection SegmentResponse1 {
            get {
                return this._segmentResponse1;
            }
            set {
                this._segmentResponse1 = value;
            }
        }

        /// <summary>
        /// Repeated ProductionData elements holding values reported for this response. Each item
        /// may nest more ProductionData under it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ProductionData")]
        public ProductionDataCollection ProductionData {
            get {
                return this._productionData;
            }
            set {
                this._productionData = value;
            }
        }

        /// <summary>
        /// Each of the actual collections below maps its items to same-named repeated elements with
        /// no wrapper, provided the collection type is one XmlSerializer handles as a collection.
        /// Each one is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PersonnelActual")]
        public PersonnelActualCollection PersonnelActual {
            get {
                return this._personnelActual;
            }
            set {
                this._personnelActual = value;
            }
        }

        [System.Xml.Serialization.XmlElement("EquipmentActual")]
        public EquipmentActualCollection EquipmentActual {
            get {
                return this._equipmentActual;
            }
            set {
                this._equipmentActual = value;
            }
        }

        [System.Xml.Serialization.XmlElement("MaterialProducedActual")]
        public MaterialProducedActualCollection MaterialProducedActual {
            get {
                return this._materialProducedActual;
            }
            set {
                this._materialProducedActual = value;
            }
        }

        [System.Xml.Serialization.XmlElement("MaterialConsumedActual")]
        public MaterialConsumedActualCollection MaterialConsumedActual {
            get {
                return this._materialConsumedActual;
            }
            set {
                this._materialConsumedActual = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ConsumableActual")]
        public ConsumableActualCollection ConsumableActual {
            get {
                return this._consumableActual;
            }
            set {
                this._consumableActual = value;
            }
        }

        /// <summary>
        /// Collects child elements that none of the members above bind, and writes them back out,
        /// so unrecognized content survives when a response is read and then written again.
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
    /// A single reported data point: ID, optional instance number, description, timestamp,
    /// reference string and a Value in the Common namespace, plus nested data points of the same
    /// type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionData", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ProductionData {
        
        private string _iD;
        
        private int _instanceID;
        
        private bool _instanceIDSpecified;
        
        private string _description;
        
        private DateTimeType _timeStamp;
        
        private string _requiredByRequestedSegmentResponse;
        
        private Value _value;
        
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
        /// InstanceID is written only when this flag is true, and the serializer sets the flag when
        /// it reads the element. XmlIgnore keeps the flag out of the XML.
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

        public DateTimeType TimeStamp {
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
        /// The element is named Value in the Common namespace. If the input places it in PrdSchd,
        /// it does not bind, and because this class has no Any member, it is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Value Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        /// <summary>
        /// The 1 suffix exists because a member cannot be named like its enclosing class. The
        /// attribute writes the nested items under the element name ProductionData, so child data
        /// points look the same as top-level ones.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ProductionData")]
        public ProductionDataCollection ProductionData1 {
            get {
                return this._productionData1;
            }
            set {
                this._productionData1 = value;
            }
        }
    }
}
