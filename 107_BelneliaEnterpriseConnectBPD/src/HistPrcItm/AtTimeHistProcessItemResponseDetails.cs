/*
 * Details part of an AtTime response, wrapping the returned HistProcessItem entries.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AtTimeHistProcessItemResponseDetails {
        
        private HistProcessItemCollection _histProcessItem;
        
        /// <summary>
        /// The attribute fixes the element name as HistProcessItem. For a collection type, each
        /// entry is a separate element with no wrapper, and null emits nothing.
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
