/*
 * Carries a description whose main text is the element's content and whose short form sits in an
 * attribute on that same element.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class LongDescriptionType {
        
        private string _shortDescription;
        
        private string _value;

        /// <summary>
        /// Written as an attribute on this element, not as a child element. A null value drops the
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }

        /// <summary>
        /// Becomes the element's text content. For example, ShortDescription "Pump" with Value
        /// "Main feed pump" serializes as one element with the attribute Pump and the text Main
        /// feed pump.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}
