/*
 * Details part of an Aggr response, holding the returned HistProcessItem entries in the same shape
 * as AtTimeHistProcessItemResponseDetails.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemResponseDetails {
        
        private HistProcessItemCollection _histProcessItem;
        
        /// <summary>
        /// For a collection type, each entry becomes its own HistProcessItem sibling element. A
        /// null collection writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HistProcessItem")]
        public HistProcessItemCollection HistProcessItem {
            get {
                return _histProcessItem;
            }
            set {
                _histProcessItem = value;
            }
        }
    }
}
