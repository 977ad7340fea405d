/*
 * Lists process states from Started to ShuttingDown; declaration order sets the numbers, so
 * Started is 0 and the default.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum ComputerProcessStateType {
        
        Started,
        
        FailedToStart,
        
        Suspended,
        
        Resumed,
        
        ShuttingDown,
    }
}
