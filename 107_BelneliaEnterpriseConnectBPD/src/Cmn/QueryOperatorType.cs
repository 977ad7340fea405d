/*
 * Puts the comparison operators and AND, OR, LIKE and IN in one set; XmlSerializer reads and
 * writes each by its exact, case-sensitive member name, so any other text fails to deserialize.
 */
namespace Belnelia.EnterpriseConnect.BPD.Cmn {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    public enum QueryOperatorType {
        
        EqualTo,
        
        GreaterThan,
        
        LessThan,
        
        GreaterThanOrEqualTo,
        
        LessThanOrEqualTo,
        
        NotEqualTo,
        
        AND,
        
        OR,
        
        LIKE,
        
        IN,
    }
}
