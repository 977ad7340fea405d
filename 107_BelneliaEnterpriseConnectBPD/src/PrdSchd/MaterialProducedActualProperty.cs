#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    
    
    /// <summary>
    /// Maps a single property of produced material. Here Value comes before Quantity, the reverse
    /// of PersonnelActualProperty, and that order sets the element order in the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("MaterialProducedActualProperty", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class MaterialProducedActualProperty {
        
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
        /// Value and Quantity are both in the Common namespace, and swapping these two members
        /// would swap their order in the written XML.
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
