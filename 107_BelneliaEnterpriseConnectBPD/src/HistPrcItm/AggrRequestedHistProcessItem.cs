/*
 * One requested item in an Aggr request: an item ID, an Aggregate string and an OtherAggregate
 * string, plus any unnamed child elements. XmlSerializer maps all of them in the HistPrcItm
 * namespace.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrRequestedHistProcessItem {
        
        private string _itemID;
        
        private string _aggregate;
        
        private string _otherAggregate;
        
        private System.Xml.XmlElement[] _any;
        
        public string ItemID {
            get {
                return _itemID;
            }
            set {
                _itemID = value;
            }
        }
        
        /// <summary>
        /// Aggregate and OtherAggregate are plain strings, so no list of allowed values is checked
        /// here. A null string is omitted from the XML.
        /// </summary>
        public string Aggregate {
            get {
                return _aggregate;
            }
            set {
                _aggregate = value;
            }
        }
        
        public string OtherAggregate {
            get {
                return _otherAggregate;
            }
            set {
                _otherAggregate = value;
            }
        }
        
        /// <summary>
        /// Unmatched child elements of each requested item land in Any on read and are written back
        /// on write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return _any;
            }
            set {
                _any = value;
            }
        }
    }
}
