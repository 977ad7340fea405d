/*
 * Qualifies a timestamp as On, Before, OnOrBefore, After or OnOrAfter; the timestamp classes below
 * write it as an attribute.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DateTimeQualifierType {
        
        On,
        
        Before,
        
        OnOrBefore,
        
        After,
        
        OnOrAfter,
    }
}
