/*
 * Holds one demand record as a plain data object that XmlSerializer maps to and from a DemandItem
 * element. No member validates or transforms anything: each property reads or writes its backing
 * field, and the XML shape comes only from the attributes. Members with no namespace of their own
 * land in the PrdPln namespace, while the shared value types (date range, quantities, rates,
 * margin, composition, modification status) are written in the Common namespace. Two bool flags
 * decide whether their partner members are emitted at all. The three requirement arrays are
 * written as repeated sibling elements with no wrapper.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    /// <summary>
    /// XmlType sets the namespace used when this class appears inside another type. XmlRoot names
    /// the element and namespace when it is the document root, and with IsNullable=false a null
    /// root is not written as an xsi:nil element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("DemandItem", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class DemandItem {
        
        /// <summary>
        /// Paired with _registerIDSpecified below; the string alone does not decide whether the
        /// element is written.
        /// </summary>
        private string _registerID;
        
        private bool _registerIDSpecified;
        
        private string _materialID;
        
        private string _demandID;
        
        private string _sourceID;
        
        private string _destinationID;
        
        private SupplyDemandStateType _supplyDemandState;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _massOrVolumeBasis;
        
        private bool _massOrVolumeBasisSpecified;
        
        private string _comment;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
        
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeRate _volumeRate;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassRate _massRate;
        
        private DemandPrice _demandPrice;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MarginValue _marginValue;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
        private Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus _modificationStatus;
        
        private SdrEquipmentRequirement[] _SdrEquipmentRequirement;
        
        private SdrMaterialProducedRequirement[] _SdrMaterialProducedRequirement;
        
        private SdrMaterialConsumedRequirement[] _SdrMaterialConsumedRequirement;
        
        /// <summary>
        /// Written only when RegisterIDSpecified is true, even though this is a string, because the
        /// serializer applies the Specified convention to any member. Assigning an ID without also
        /// setting the flag leaves it out of the output. On reading, the serializer sets the flag
        /// when the element is present.
        /// </summary>
        public string RegisterID {
            get {
                return this._registerID;
            }
            set {
                this._registerID = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer finds it by the member
        /// name plus Specified and uses it only as the emit switch for RegisterID.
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
        
        /// <summary>
        /// MaterialID, DemandID, SourceID and DestinationID have no Specified partner, so each is
        /// written whenever it is non-null and skipped when null. Nothing here checks that they are
        /// non-empty or that they refer to existing records.
        /// </summary>
        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }
        
        public string DemandID {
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
        
        /// <summary>
        /// Carries no Specified flag, unlike MassOrVolumeBasis below.
        /// </summary>
        public SupplyDemandStateType SupplyDemandState {
            get {
                return this._supplyDemandState;
            }
            set {
                this._supplyDemandState = value;
            }
        }
        
        /// <summary>
        /// Emitted only while MassOrVolumeBasisSpecified is true; with the flag false the basis is
        /// dropped whatever value is assigned. Nothing here ties the basis to which of the volume
        /// or mass members is filled.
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
        /// Setting MassOrVolumeBasis does not set this flag, so callers must set both for the basis
        /// to appear in the output.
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
        
        /// <summary>
        /// The namespace override puts this element in the Common namespace while its parent stays
        /// in PrdPln, so a reader must look for it there. When null the element is omitted.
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
        
        /// <summary>
        /// VolumeQuantity, VolumeRate, MassQuantity and MassRate are independent optional elements
        /// in the Common namespace. Any combination may be set, and each null one is simply left
        /// out.
        /// </summary>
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
        /// Has no namespace override, so unlike its neighbours this element stays in the PrdPln
        /// namespace.
        /// </summary>
        public DemandPrice DemandPrice {
            get {
                return this._demandPrice;
            }
            set {
                this._demandPrice = value;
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
        /// XmlArrayItem makes the serializer write a MaterialProperties wrapper whose item elements
        /// are in the Common namespace. IsNullable=false keeps null entries from being written as
        /// nil items, and a null collection omits the wrapper.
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
        
        /// <summary>
        /// Also moved into the Common namespace and omitted when null.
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
        
        /// <summary>
        /// XmlElement on an array flattens it: each entry becomes its own SdrEquipmentRequirement
        /// element directly under DemandItem, with no wrapper. A null or empty array writes
        /// nothing.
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
        
        /// <summary>
        /// Flattened the same way, one SdrMaterialProducedRequirement element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SdrMaterialProducedRequirement")]
        public SdrMaterialProducedRequirement[] SdrMaterialProducedRequirement {
            get {
                return this._SdrMaterialProducedRequirement;
            }
            set {
                this._SdrMaterialProducedRequirement = value;
            }
        }
        
        /// <summary>
        /// Flattened the same way, one SdrMaterialConsumedRequirement element per entry.
        /// </summary>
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
}
