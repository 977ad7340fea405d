/*
 * Request parameters for the data a log GUI needs at startup: a language name and an Any
 * catch-all, in the Log namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogGUIStartupDataRequestProperties {
        
        private string _languageName;
        
        private System.Xml.XmlElement[] _any;
        
        public string LanguageName {
            get {
                return this._languageName;
            }
            set {
                this._languageName = value;
            }
        }
        
        /// <summary>
        /// Keeps any unmapped child elements of the request properties, so they survive
        /// deserialization and re-serialization.
        /// </summary>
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
