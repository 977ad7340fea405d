/*
 * Holds a period's description as element text with a short form in an attribute. The class has an
 * XmlType namespace but no XmlRoot.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public class PeriodDescription {
        
        private string _shortDescription;
        
        private string _value;
        
        /// <summary>
        /// Serialized as an attribute on the Description element; null drops it.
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
        /// Becomes the element's text content rather than a child element.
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
