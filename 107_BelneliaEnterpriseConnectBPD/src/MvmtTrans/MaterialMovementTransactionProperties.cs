/*
 * Sets message-wide defaults for a material movement: whether quantities are on a mass or volume
 * basis, and a default unit of measure for each. Child elements that match no member go into Any,
 * so they are kept on a round trip.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans", IsNullable=false)]
    public class MaterialMovementTransactionProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType massOrVolumeBasisField;
        
        /// <summary>
        /// MassOrVolumeBasis is written only when this is true, and after reading it is true only
        /// if the input contained the element. Setting the enum alone is not enough to get the
        /// basis into the XML.
        /// </summary>
        private bool massOrVolumeBasisFieldSpecified;
        
        /// <summary>
        /// Both unit strings are free text not checked here. A null unit is left out of the output.
        /// </summary>
        private string defaultMassUnitOfMeasureField;
        
        private string defaultVolumeUnitOfMeasureField;
        
        private System.Xml.XmlElement[] anyField;
        
        public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType MassOrVolumeBasis {
            get {
                return this.massOrVolumeBasisField;
            }
            set {
                this.massOrVolumeBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified {
            get {
                return this.massOrVolumeBasisFieldSpecified;
            }
            set {
                this.massOrVolumeBasisFieldSpecified = value;
            }
        }
        
        public string DefaultMassUnitOfMeasure {
            get {
                return this.defaultMassUnitOfMeasureField;
            }
            set {
                this.defaultMassUnitOfMeasureField = value;
            }
        }
        
        public string DefaultVolumeUnitOfMeasure {
            get {
                return this.defaultVolumeUnitOfMeasureField;
            }
            set {
                this.defaultVolumeUnitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
