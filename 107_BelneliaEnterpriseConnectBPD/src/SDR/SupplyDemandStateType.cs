/*
 * Has the same members as PrdPln's type but is a distinct type in its own XML namespace;
 * converting between them needs a cast.
 */
namespace Belnelia.EnterpriseConnect.BPD.SDR {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/SDR")]
    public enum SupplyDemandStateType {
        
        Actual,
        
        Forecast,
    }
}
