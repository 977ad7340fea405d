/*
 * Two movement kinds; Production is 0, so an unset field holds Production.
 */
namespace Belnelia.EnterpriseConnect.BPD.PBERPSum {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PBERPSum")]
    public enum MovementTypeType {
        
        Production,
        
        Consumption,
    }
}
