/*
 * Body of a Raw request, referenced from RawHistProcessItemRequest. It joins the query settings in
 * RawHistProcessItemRequestProperties with the item ID list in RawHistProcessItemRequestDetails.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class RawHistProcessItemRequestBody {
        
        private RawHistProcessItemRequestProperties _rawHistProcessItemRequestProperties;
        
        private RawHistProcessItemRequestDetails _rawHistProcessItemRequestDetails;
        
        /// <summary>
        /// Each child is a plain element in the HistPrcItm namespace. A null child is omitted on
        /// write, and it stays null when absent on read.
        /// </summary>
        public RawHistProcessItemRequestProperties RawHistProcessItemRequestProperties {
            get {
                return _rawHistProcessItemRequestProperties;
            }
            set {
                _rawHistProcessItemRequestProperties = value;
            }
        }
        
        public RawHistProcessItemRequestDetails RawHistProcessItemRequestDetails {
            get {
                return _rawHistProcessItemRequestDetails;
            }
            set {
                _rawHistProcessItemRequestDetails = value;
            }
        }
    }
}
