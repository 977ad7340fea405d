/*
 * Y precedes N, so Y is 0 and an unset flag reads Y.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    public enum LogSeverityFlagType {
        
        Y,
        
        N,
    }
}
