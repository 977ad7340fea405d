/*
 * Properties of a severity-flag update: an application instance string and a language name, plus
 * an Any catch-all for unmapped elements, all in the Log namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsUpdateRequestProperties {
        
        private string _applicationInstance;
        
        private string _languageName;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// A single instance name, unlike the ApplicationInstancePattern in LogEntryFilterCriteria.
        /// Nothing here checks it against any list of known instances.
        /// </summary>
        public string ApplicationInstance {
            get {
                return this._applicationInstance;
            }
            set {
                this._applicationInstance = value;
            }
        }
        
        public string LanguageName {
            get {
                return this._languageName;
            }
            set {
                this._languageName = value;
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
