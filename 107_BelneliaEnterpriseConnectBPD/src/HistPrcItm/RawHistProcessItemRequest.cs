/*
 * Envelope for a Raw request, pairing a BPDHeader with a RawHistProcessItemRequestBody under an
 * element in the HistPrcItm namespace.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class RawHistProcessItemRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private RawHistProcessItemRequestBody _rawHistProcessItemRequestBody;
        
        /// <summary>
        /// The header element is written in the Header namespace, while the body inherits
        /// HistPrcItm. A null value for either is left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return _bPDHeader;
            }
            set {
                _bPDHeader = value;
            }
        }
        
        public RawHistProcessItemRequestBody RawHistProcessItemRequestBody {
            get {
                return _rawHistProcessItemRequestBody;
            }
            set {
                _rawHistProcessItemRequestBody = value;
            }
        }
    }
}
