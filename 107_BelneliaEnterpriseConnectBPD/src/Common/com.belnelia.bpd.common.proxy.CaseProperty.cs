/*
 * Pairs an ID and a description with the values that belong to them, as an XML-serializable record
 * in the common namespace. The setters only store what they are given.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class CaseProperty {

        private string _iD;

        private string _description;

        private ValueCollection _value;

        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        /// <summary>
        /// Pinned to the element name Value. For a collection type, each item becomes a repeated
        /// Value element directly under this one, and null leaves them all out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public ValueCollection Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}
