/*
 * Expresses a piece of equipment's capacity as optional volume and mass quantities and rates plus
 * a margin, mapped by XmlSerializer to an EquipmentActivityCapacity element. The class itself is
 * in the PrdPln namespace, but each member element is written in the Common namespace. Nothing
 * requires any particular member to be set, and each null one is omitted.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentActivityCapacity", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class EquipmentActivityCapacity {
        
        /// <summary>
        /// The five fields are independent; no code here keeps volume and mass figures consistent
        /// with each other.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeRate _volumeRate;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassRate _massRate;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MarginValue _marginValue;
        
        /// <summary>
        /// The namespace override puts this element in Common, so a schema or reader expecting
        /// PrdPln children would not match it.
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
        
        /// <summary>
        /// A rate, kept separate from the absolute VolumeQuantity above; both may be set at once.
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
        
        /// <summary>
        /// Mass counterpart of VolumeQuantity, also in Common and omitted when null.
        /// </summary>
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
        /// Mass counterpart of VolumeRate.
        /// </summary>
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
        /// Optional margin in Common; nothing relates it to the quantities above.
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
