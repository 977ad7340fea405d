/*
 * No is declared first, so it is 0 and an unset YesNo field reads No.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum YesNo {
        
        No,
        
        Yes,
    }
}
