/*
 * Describes one material an equipment activity yields, by ID, quantity or rate by volume or mass,
 * margin, composition and properties, mapped by XmlSerializer to a MaterialProduced element. The
 * class sits in the PrdPln namespace, but every member after Description is written in the Common
 * namespace. No member is required, and each null one is left out. Its members match
 * MaterialConsumed, so changes to one usually belong in both.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("MaterialProduced", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class MaterialProduced {
        
        /// <summary>
        /// Free text identifiers and descriptions; they are not checked and are omitted when null.
        /// </summary>
        private string _materialID;
        
        private string _description;
        
        /// <summary>
        /// The four quantity fields are independent; nothing keeps volume and mass figures in step.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeRate _volumeRate;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassRate _massRate;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MarginValue _marginValue;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;
        
        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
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
        /// Written in the Common namespace, as are the members below it.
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
        /// A rate, separate from the absolute quantity above; either or both may be present.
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
        /// Mass counterpart of VolumeQuantity.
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
        /// An optional margin in Common with no link to the quantities.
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
        
        /// <summary>
        /// An optional composition in Common, omitted when null.
        /// </summary>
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
        /// Serialized as a MaterialProperties wrapper with Common-namespace items. Null entries are
        /// skipped because of IsNullable=false, and a null collection writes no wrapper.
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
    }
}
