/*
 * Envelope for an Aggr response: a BPDHeader plus an AggrHistProcessItemResponseBody.
 * XmlSerializer maps it to an element in the HistPrcItm namespace, and the accessors just store
 * and return fields.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemResponse {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private AggrHistProcessItemResponseBody _aggrHistProcessItemResponseBody;
        
        /// <summary>
        /// The header alone moves to the Header namespace. A response deserialized without a header
        /// leaves this property null.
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
        
        public AggrHistProcessItemResponseBody AggrHistProcessItemResponseBody {
            get {
                return _aggrHistProcessItemResponseBody;
            }
            set {
                _aggrHistProcessItemResponseBody = value;
            }
        }
    }
}
