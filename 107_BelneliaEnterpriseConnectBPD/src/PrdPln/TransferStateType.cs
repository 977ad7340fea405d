/*
 * Marks a transfer as Actual, 0 and the default, or Forecast, 1.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    public enum TransferStateType {
        
        Actual,
        
        Forecast,
    }
}
