/*
 * Body of an AtTime response, pairing AtTimeHistProcessItemResponseProperties with
 * AtTimeHistProcessItemResponseDetails as child elements in the HistPrcItm namespace. It has the
 * same two-part layout as the Aggr and Raw bodies.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AtTimeHistProcessItemResponseBody {
        
        private AtTimeHistProcessItemResponseProperties _atTimeHistProcessItemResponseProperties;
        
        private AtTimeHistProcessItemResponseDetails _atTimeHistProcessItemResponseDetails;
        
        public AtTimeHistProcessItemResponseProperties AtTimeHistProcessItemResponseProperties {
            get {
                return _atTimeHistProcessItemResponseProperties;
            }
            set {
                _atTimeHistProcessItemResponseProperties = value;
            }
        }
        
        /// <summary>
        /// Holds the returned items. If the response lacks this element, the property stays null
        /// after deserialization and must be tested before use.
        /// </summary>
        public AtTimeHistProcessItemResponseDetails AtTimeHistProcessItemResponseDetails {
            get {
                return _atTimeHistProcessItemResponseDetails;
            }
            set {
                _atTimeHistProcessItemResponseDetails = value;
            }
        }
    }
}
