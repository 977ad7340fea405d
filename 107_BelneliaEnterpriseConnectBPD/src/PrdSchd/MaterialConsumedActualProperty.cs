#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    
    
    /// <summary>
    /// Maps a single property of consumed material, with Value written before Quantity.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("MaterialConsumedActualProperty", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialConsumedActualProperty {
        
        private string _iD;
        
        private string _description;
        
        private string _requiredByRequestedSegmentResponse;
        
        private Value _value;
        
        private Quantity _quantity;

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
        /// Both elements are in the Common namespace. Their member order decides the order in which
        /// they are written.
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

        [System.Xml.Serialization.XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
    }
}
