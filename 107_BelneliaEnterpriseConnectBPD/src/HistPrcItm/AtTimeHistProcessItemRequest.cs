/*
 * Envelope for an AtTime request, pairing a BPDHeader with an AtTimeHistProcessItemRequestBody.
 * XmlSerializer reads or writes it as an element in the HistPrcItm namespace, and the accessors
 * only store fields.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AtTimeHistProcessItemRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private AtTimeHistProcessItemRequestBody _atTimeHistProcessItemRequestBody;
        
        /// <summary>
        /// Here too, only the header element is qualified with the Header namespace. A null header
        /// is omitted.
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
        
        public AtTimeHistProcessItemRequestBody AtTimeHistProcessItemRequestBody {
            get {
                return _atTimeHistProcessItemRequestBody;
            }
            set {
                _atTimeHistProcessItemRequestBody = value;
            }
        }
    }
}
