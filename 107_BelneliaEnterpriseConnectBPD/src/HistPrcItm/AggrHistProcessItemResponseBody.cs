/*
 * Body of the Aggr response, referenced from AggrHistProcessItemResponse. It pairs
 * AggrHistProcessItemResponseProperties with AggrHistProcessItemResponseDetails, both as child
 * elements in the HistPrcItm namespace.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemResponseBody {
        
        private AggrHistProcessItemResponseProperties _aggrHistProcessItemResponseProperties;
        
        private AggrHistProcessItemResponseDetails _aggrHistProcessItemResponseDetails;
        
        public AggrHistProcessItemResponseProperties AggrHistProcessItemResponseProperties {
            get {
                return _aggrHistProcessItemResponseProperties;
            }
            set {
                _aggrHistProcessItemResponseProperties = value;
            }
        }
        
        /// <summary>
        /// The details carry the returned HistProcessItem entries. A response without this element
        /// leaves the property null, so code reading the items must test it before walking them.
        /// </summary>
        public AggrHistProcessItemResponseDetails AggrHistProcessItemResponseDetails {
            get {
                return _aggrHistProcessItemResponseDetails;
            }
            set {
                _aggrHistProcessItemResponseDetails = value;
            }
        }
    }
}
