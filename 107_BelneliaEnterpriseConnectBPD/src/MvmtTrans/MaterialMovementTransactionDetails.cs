/*
 * Holds the transaction periods of a material movement message, plus any extra elements that this
 * class does not know.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans", IsNullable=false)]
    public class MaterialMovementTransactionDetails {
        
        private MaterialTransactionPeriodCollection materialTransactionPeriodField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Each period is written as a repeated MaterialTransactionPeriod element directly in this
        /// element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaterialTransactionPeriod")]
        public MaterialTransactionPeriodCollection MaterialTransactionPeriod {
            get {
                return this.materialTransactionPeriodField;
            }
            set {
                this.materialTransactionPeriodField = value;
            }
        }
        
        /// <summary>
        /// On reading, XmlAnyElement collects child elements that match no other member. On
        /// writing, those elements are emitted again, so unknown content survives a round trip.
        /// </summary>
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
