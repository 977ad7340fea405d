namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum PurchaseOrSaleType {
        
        /// <summary>
        /// Purchase is the first member and so the value when unset.
        /// </summary>
        Purchase,
        
        Sale,
    }
}
