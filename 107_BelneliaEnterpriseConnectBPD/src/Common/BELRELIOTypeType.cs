/*
 * Lists seven item kinds, Material through MixedComponents; XML uses each member name, and an
 * unset field holds Material, value 0.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public enum BELRELIOTypeType {
        
        Material,
        
        PhysicalProperty,
        
        Equipment,
        
        UnitOfMeasure,
        
        GeographicLocation,
        
        Hierarchy,
        
        MixedComponents,
    }
}
