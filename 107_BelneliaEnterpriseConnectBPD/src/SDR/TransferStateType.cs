/*
 * Distinct from PrdPln.TransferStateType despite equal members; Actual is the default.
 */
namespace Belnelia.EnterpriseConnect.BPD.SDR {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/SDR")]
    public enum TransferStateType {
        
        Actual,
        
        Forecast,
    }
}
