/*
 * Admin request envelope for XmlSerializer: a BPDHeader followed by a StandardAdminRequestBody,
 * with the root and body elements in the Cmn namespace. Either part may be left null, and a null
 * part's element is then omitted from the XML.
 */
namespace Belnelia.EnterpriseConnect.BPD.Cmn {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public class StandardAdminRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private StandardAdminRequestBody _standardAdminRequestBody;
        
        /// <summary>
        /// Only the header element moves into the Header namespace, so one document mixes two
        /// namespaces.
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
        
        public StandardAdminRequestBody StandardAdminRequestBody {
            get {
                return this._standardAdminRequestBody;
            }
            set {
                this._standardAdminRequestBody = value;
            }
        }
    }
}
