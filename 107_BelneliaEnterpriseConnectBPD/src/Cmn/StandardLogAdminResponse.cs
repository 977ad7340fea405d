/*
 * Reply envelope for a log-admin request: a BPDHeader and a StandardLogAdminResponseBody,
 * serialized with the root and body in the Cmn namespace. Setters store values as given, and a
 * null member produces no element.
 */
namespace Belnelia.EnterpriseConnect.BPD.Cmn {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public class StandardLogAdminResponse {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private StandardLogAdminResponseBody _standardLogAdminResponseBody;
        
        /// <summary>
        /// The header element is qualified with the Header namespace, the same placement
        /// StandardLogAdminRequest uses for its header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public StandardLogAdminResponseBody StandardLogAdminResponseBody {
            get {
                return this._standardLogAdminResponseBody;
            }
            set {
                this._standardLogAdminResponseBody = value;
            }
        }
    }
}
