/*
 * Describes what one piece of equipment does in a plan: its capacity, the materials and utilities
 * it produces and consumes, and its parameters, mapped by XmlSerializer to an EquipmentActivity
 * element. Each collection member is written as a wrapper element holding one child per entry, and
 * any null member is left out. The Any member catches child elements that no other member maps, so
 * extra content survives a read and re-write.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentActivity", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class EquipmentActivity {
        
        /// <summary>
        /// Identifies the equipment; nothing checks that it is non-null or unique.
        /// </summary>
        private string _equipmentID;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _massOrVolumeBasis;
        
        private bool _massOrVolumeBasisSpecified;
        
        private EquipmentActivityCapacity _equipmentActivityCapacity;
        
        private MaterialProducedCollection _materialsProduced;
        
        private MaterialConsumedCollection _materialsConsumed;
        
        private EquipmentParameterCollection _equipmentParameters;
        
        private UtilityProducedCollection _utilitiesProduced;
        
        private UtilityConsumedCollection _utilitiesConsumed;
        
        private System.Xml.XmlElement[] _any;
        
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
        /// Written only while MassOrVolumeBasisSpecified is true; the basis value alone never makes
        /// the element appear.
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
        /// Hidden from the XML by XmlIgnore and found by the serializer through its name. Set it
        /// together with MassOrVolumeBasis.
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
        
        /// <summary>
        /// Has no namespace override, so it stays in PrdPln, though the quantities inside it are in
        /// Common.
        /// </summary>
        public EquipmentActivityCapacity EquipmentActivityCapacity {
            get {
                return this._equipmentActivityCapacity;
            }
            set {
                this._equipmentActivityCapacity = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem makes this a wrapper element with one PrdPln item per entry.
        /// IsNullable=false skips null entries instead of writing nil items. The same holds for the
        /// four collections below.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MaterialProducedCollection MaterialsProduced {
            get {
                return this._materialsProduced;
            }
            set {
                this._materialsProduced = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MaterialConsumedCollection MaterialsConsumed {
            get {
                return this._materialsConsumed;
            }
            set {
                this._materialsConsumed = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public EquipmentParameterCollection EquipmentParameters {
            get {
                return this._equipmentParameters;
            }
            set {
                this._equipmentParameters = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UtilityProducedCollection UtilitiesProduced {
            get {
                return this._utilitiesProduced;
            }
            set {
                this._utilitiesProduced = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public UtilityConsumedCollection UtilitiesConsumed {
            get {
                return this._utilitiesConsumed;
            }
            set {
                this._utilitiesConsumed = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement with no name receives, on reading, every child element that no other
        /// member claims, and writes those elements back out on serialization. Removing it would
        /// silently drop unknown extension content.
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
}
