/*
 * Bases a tier price on RateUsage or TotalUsage; RateUsage is 0 and the default.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Util")]
    public enum TierPriceBasisType {
        
        RateUsage,
        
        TotalUsage,
    }
}
