/*
 * Log-admin request envelope for XmlSerializer: a BPDHeader and a StandardLogAdminRequestBody,
 * with the root and body elements in the Cmn namespace. Both properties are stored references with
 * no checks, and a null one is left out of the XML.
 */
namespace Belnelia.EnterpriseConnect.BPD.Cmn {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public class StandardLogAdminRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private StandardLogAdminRequestBody _standardLogAdminRequestBody;
        
        /// <summary>
        /// The header element is written in the Header namespace instead of Cmn. On read, a header
        /// in any other namespace does not bind here.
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
        
        public StandardLogAdminRequestBody StandardLogAdminRequestBody {
            get {
                return this._standardLogAdminRequestBody;
            }
            set {
                this._standardLogAdminRequestBody = value;
            }
        }
    }
}
