/*
 * Top-level material movement message: a BPDHeader followed by a MaterialMovementTransactionBody.
 * The body splits into properties holding default units and details holding transaction periods,
 * and each period lists MovementTransactionItem entries.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans", IsNullable=false)]
    public class MaterialMovementTransaction {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader bPDHeaderField;
        
        private MaterialMovementTransactionBody materialMovementTransactionBodyField;
        
        /// <summary>
        /// Written in the Header namespace, which differs from the MvmtTrans namespace of the root
        /// and body. A null header is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this.bPDHeaderField;
            }
            set {
                this.bPDHeaderField = value;
            }
        }
        
        public MaterialMovementTransactionBody MaterialMovementTransactionBody {
            get {
                return this.materialMovementTransactionBodyField;
            }
            set {
                this.materialMovementTransactionBodyField = value;
            }
        }
    }
}
