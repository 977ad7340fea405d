/*
 * Envelope for an Aggr request. It pairs a BPDHeader with an AggrHistProcessItemRequestBody, and
 * XmlSerializer reads or writes it as an element in the HistPrcItm namespace. The accessors only
 * store and return fields.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private AggrHistProcessItemRequestBody _aggrHistProcessItemRequestBody;
        
        /// <summary>
        /// Only the header is placed in the Header namespace by this attribute. Leaving it null
        /// drops the element from the output.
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
        
        public AggrHistProcessItemRequestBody AggrHistProcessItemRequestBody {
            get {
                return _aggrHistProcessItemRequestBody;
            }
            set {
                _aggrHistProcessItemRequestBody = value;
            }
        }
    }
}
