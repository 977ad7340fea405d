/*
 * Body of a Raw response, referenced from RawHistProcessItemResponse. It pairs
 * RawHistProcessItemResponseProperties with RawHistProcessItemResponseDetails, following the same
 * properties-plus-details layout as the other bodies.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class RawHistProcessItemResponseBody {
        
        private RawHistProcessItemResponseProperties _rawHistProcessItemResponseProperties;
        
        private RawHistProcessItemResponseDetails _rawHistProcessItemResponseDetails;
        
        public RawHistProcessItemResponseProperties RawHistProcessItemResponseProperties {
            get {
                return _rawHistProcessItemResponseProperties;
            }
            set {
                _rawHistProcessItemResponseProperties = value;
            }
        }
        
        /// <summary>
        /// If a received message has no details, this stays null, so code walking the returned data
        /// must test it first.
        /// </summary>
        public RawHistProcessItemResponseDetails RawHistProcessItemResponseDetails {
            get {
                return _rawHistProcessItemResponseDetails;
            }
            set {
                _rawHistProcessItemResponseDetails = value;
            }
        }
    }
}
