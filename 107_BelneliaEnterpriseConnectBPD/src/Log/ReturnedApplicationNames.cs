/*
 * List of application names for the GUI startup reply, in the Log namespace, plus an Any catch-all
 * for extra elements.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class ReturnedApplicationNames {
        
        private string[] _applicationName;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// The array is flattened into repeated ApplicationName elements, one per string. A null
        /// array produces no ApplicationName elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationName")]
        public string[] ApplicationName {
            get {
                return this._applicationName;
            }
            set {
                this._applicationName = value;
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
