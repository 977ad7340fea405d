/*
 * Grades data quality as Good, Suspect, Missing or Error; an unset field holds Good, value 0.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DataQualityType {
        
        Good,
        
        Suspect,
        
        Missing,
        
        Error,
    }
}
