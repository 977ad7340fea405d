/*
 * Holds the list of AggrRequestedHistProcessItem entries for an Aggr request and forms the details
 * half of AggrHistProcessItemRequestBody.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemRequestDetails {
        
        private AggrRequestedHistProcessItemCollection _aggrRequestedHistProcessItem;
        
        /// <summary>
        /// The attribute fixes the element name. For a collection type, XmlSerializer writes each
        /// entry as a separate AggrRequestedHistProcessItem element with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AggrRequestedHistProcessItem")]
        public AggrRequestedHistProcessItemCollection AggrRequestedHistProcessItem {
            get {
                return _aggrRequestedHistProcessItem;
            }
            set {
                _aggrRequestedHistProcessItem = value;
            }
        }
    }
}
