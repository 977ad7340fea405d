/*
 * Splits a material movement message into properties and details, written in that order as two
 * child elements in the MvmtTrans namespace. The properties give default units and the
 * mass-or-volume basis, and the details carry the transaction periods.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans", IsNullable=false)]
    public class MaterialMovementTransactionBody {
        
        private MaterialMovementTransactionProperties materialMovementTransactionPropertiesField;
        
        /// <summary>
        /// Left out of the XML when null, so a body may carry only properties.
        /// </summary>
        private MaterialMovementTransactionDetails materialMovementTransactionDetailsField;
        
        public MaterialMovementTransactionProperties MaterialMovementTransactionProperties {
            get {
                return this.materialMovementTransactionPropertiesField;
            }
            set {
                this.materialMovementTransactionPropertiesField = value;
            }
        }
        
        public MaterialMovementTransactionDetails MaterialMovementTransactionDetails {
            get {
                return this.materialMovementTransactionDetailsField;
            }
            set {
                this.materialMovementTransactionDetailsField = value;
            }
        }
    }
}
