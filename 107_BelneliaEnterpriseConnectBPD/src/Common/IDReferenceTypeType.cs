/*
 * Says whether a reference is made by ID or by Name; ID is 0 and the default.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum IDReferenceTypeType {
        
        ID,
        
        Name,
    }
}
