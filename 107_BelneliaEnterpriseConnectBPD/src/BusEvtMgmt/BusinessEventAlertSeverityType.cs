/*
 * Lists alert severities from Critical, value 0, down to Low, value 3; XML carries each member's
 * name as text.
 */
namespace Belnelia.EnterpriseConnect.BPD.BusEvtMgmt {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/BusEvtMgmt")]
    public enum BusinessEventAlertSeverityType {
        
        Critical,
        
        High,
        
        Medium,
        
        Low,
    }
}
