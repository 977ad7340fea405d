/*
 * Body of StandardAdminRequest holding one StandardAdminRequestProperties element in the Cmn
 * namespace. It can also be serialized as its own root element. A null properties value yields an
 * empty body element.
 */
namespace Belnelia.EnterpriseConnect.BPD.Cmn {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public class StandardAdminRequestBody {
        
        private StandardAdminRequestProperties _standardAdminRequestProperties;
        
        public StandardAdminRequestProperties StandardAdminRequestProperties {
            get {
                return this._standardAdminRequestProperties;
            }
            set {
                this._standardAdminRequestProperties = value;
            }
        }
    }
}
