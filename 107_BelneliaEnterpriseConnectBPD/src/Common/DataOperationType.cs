/*
 * Names the four write operations, Insert, Update, Upsert and Delete, exchanged in XML by member
 * name.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum DataOperationType {
        
        Insert,
        
        Update,
        
        Upsert,
        
        Delete,
    }
}
