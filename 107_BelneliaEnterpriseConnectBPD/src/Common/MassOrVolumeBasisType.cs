/*
 * Chooses a mass or volume basis; Mass is 0 and the default.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum MassOrVolumeBasisType {
        
        Mass,
        
        Volume,
    }
}
