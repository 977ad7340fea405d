/*
 * Pairs an integer ID with its Text as an XML element that can also be a document root; ID is a
 * value type and always written, 0 when unset, while a null Text is omitted.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class EnumerationItem {
        
        private int _iD;
        
        private string _text;

        public int ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public string Text {
            get {
                return this._text;
            }
            set {
                this._text = value;
            }
        }
    }
}
