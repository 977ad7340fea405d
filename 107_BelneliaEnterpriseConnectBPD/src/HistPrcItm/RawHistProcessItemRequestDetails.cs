/*
 * Lists the item IDs asked for in a Raw request.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class RawHistProcessItemRequestDetails {
        
        private string[] _itemID;
        
        /// <summary>
        /// Because the property is an array with a named XmlElement, each ID is written as its own
        /// ItemID element with no wrapper. A null or empty array writes no ItemID elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemID")]
        public string[] ItemID {
            get {
                return _itemID;
            }
            set {
                _itemID = value;
            }
        }
    }
}
