/*
 * Holds one utility supply record: identifiers, source and destination, a state, a comment, usage,
 * cost and margin, mapped by XmlSerializer to a UtilitySupplyItem element. Only RegisterID is
 * gated by a Specified flag. UtilityUsage and UtilityCost stay in PrdPln, and only MarginValue is
 * written in the Common namespace. It is the utility counterpart of DemandItem, but it carries no
 * material quantities or requirement arrays.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("UtilitySupplyItem", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class UtilitySupplyItem {
        
        /// <summary>
        /// Paired with _registerIDSpecified; the value is written only when that flag is true.
        /// </summary>
        private string _registerID;
        
        private bool _registerIDSpecified;
        
        private string _utilityID;
        
        private string _supplyID;
        
        private string _sourceID;
        
        private string _destinationID;
        
        private SupplyDemandStateType _supplyDemandState;
        
        private string _comment;
        
        private UtilityUsage _utilityUsage;
        
        private UtilityCost _utilityCost;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MarginValue _marginValue;
        
        /// <summary>
        /// Even as a string, this is skipped on output unless RegisterIDSpecified is true, because
        /// the serializer applies the Specified convention to it. Reading the element back sets the
        /// flag.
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
        /// XmlIgnore keeps the flag out of the XML. The serializer finds it by name and uses it
        /// only to decide whether RegisterID is emitted.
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
        /// UtilityID, SupplyID, SourceID and DestinationID are written whenever they are non-null.
        /// Nothing checks their format or whether they refer to existing records.
        /// </summary>
        public string UtilityID {
            get {
                return this._utilityID;
            }
            set {
                this._utilityID = value;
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
        /// Unlike RegisterID, this has no Specified partner.
        /// </summary>
        public SupplyDemandStateType SupplyDemandState {
            get {
                return this._supplyDemandState;
            }
            set {
                this._supplyDemandState = value;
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
        /// Serialized as a PrdPln element holding a value, a unit and an optional range.
        /// </summary>
        public UtilityUsage UtilityUsage {
            get {
                return this._utilityUsage;
            }
            set {
                this._utilityUsage = value;
            }
        }
        
        /// <summary>
        /// Also in PrdPln. Nothing relates the cost unit to the usage unit.
        /// </summary>
        public UtilityCost UtilityCost {
            get {
                return this._utilityCost;
            }
            set {
                this._utilityCost = value;
            }
        }
        
        /// <summary>
        /// The only member moved into the Common namespace; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MarginValue MarginValue {
            get {
                return this._marginValue;
            }
            set {
                this._marginValue = value;
            }
        }
    }
}
