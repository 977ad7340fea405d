namespace Belnelia.EnterpriseConnect.BPD.PrdBal {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Balance correction block of ProductionBalanceProperties; its elements are kept as they
    /// come.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute("BalanceCorrectionData", Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class BalanceCorrectionData {
        
        private System.Xml.XmlElement[] _any;
        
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
    
    /// <summary>
    /// Additional correction block of ProductionBalanceProperties; its elements are kept as they
    /// come.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalCorrectionData", Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
    public class AdditionalCorrectionData {
        
        private System.Xml.XmlElement[] _any;
        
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
