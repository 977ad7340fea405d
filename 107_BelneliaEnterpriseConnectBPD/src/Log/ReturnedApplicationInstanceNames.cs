/*
 * List of application instance names for the GUI startup reply, with an Any catch-all for unmapped
 * elements, in the Log namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class ReturnedApplicationInstanceNames {
        
        private string[] _applicationInstance;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Each array entry is written as its own ApplicationInstance element directly under this
        /// one, so three names yield three siblings and no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationInstance")]
        public string[] ApplicationInstance {
            get {
                return this._applicationInstance;
            }
            set {
                this._applicationInstance = value;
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
