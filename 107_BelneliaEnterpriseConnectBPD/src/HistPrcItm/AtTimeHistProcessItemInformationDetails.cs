/*
 * Details part of an AtTime information message, holding HistProcessItem entries in the same
 * layout as the response details classes.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AtTimeHistProcessItemInformationDetails {
        
        private HistProcessItemCollection _histProcessItem;
        
        /// <summary>
        /// When the type is a collection, entries are written as repeated HistProcessItem elements
        /// directly under this element. A null value writes none.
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
