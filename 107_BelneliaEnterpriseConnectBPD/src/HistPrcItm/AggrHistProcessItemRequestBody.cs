/*
 * Body of the Aggr request, referenced from AggrHistProcessItemRequest. It joins the request-wide
 * settings in AggrHistProcessItemRequestProperties with the per-item list in
 * AggrHistProcessItemRequestDetails.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemRequestBody {
        
        private AggrHistProcessItemRequestProperties _aggrHistProcessItemRequestProperties;
        
        private AggrHistProcessItemRequestDetails _aggrHistProcessItemRequestDetails;
        
        /// <summary>
        /// Both children stay in the HistPrcItm namespace. A null child is omitted on
        /// serialization, and it stays null after deserializing a message that lacks it.
        /// </summary>
        public AggrHistProcessItemRequestProperties AggrHistProcessItemRequestProperties {
            get {
                return _aggrHistProcessItemRequestProperties;
            }
            set {
                _aggrHistProcessItemRequestProperties = value;
            }
        }
        
        public AggrHistProcessItemRequestDetails AggrHistProcessItemRequestDetails {
            get {
                return _aggrHistProcessItemRequestDetails;
            }
            set {
                _aggrHistProcessItemRequestDetails = value;
            }
        }
    }
}
