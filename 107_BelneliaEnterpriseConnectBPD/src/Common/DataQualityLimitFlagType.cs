/*
 * Flags a value against its limits; LimitUnknown is declared first, so it is 0 and the default of
 * an unset field.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DataQualityLimitFlagType {
        
        LimitUnknown,
        
        LimitOK,
        
        LimitHigh,
        
        LimitLow,
        
        LimitConstant,
    }
}
