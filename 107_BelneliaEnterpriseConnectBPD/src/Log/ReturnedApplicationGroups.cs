/*
 * List of application group names sent in the GUI startup reply, in the Log namespace, with an Any
 * catch-all for extra elements.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class ReturnedApplicationGroups {
        
        private string[] _applicationGroup;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// XmlElement on the array flattens it: strings { "A", "B" } become two sibling
        /// ApplicationGroup elements with no wrapper. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationGroup")]
        public string[] ApplicationGroup {
            get {
                return this._applicationGroup;
            }
            set {
                this._applicationGroup = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
    }
}
