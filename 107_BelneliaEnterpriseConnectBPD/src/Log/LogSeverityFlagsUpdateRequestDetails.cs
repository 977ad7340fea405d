/*
 * Holds the collection of LogSeverity entries for a flag update and an Any catch-all, in the Log
 * namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsUpdateRequestDetails {
        
        private LogSeverityCollection _logSeverities;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Serialized as a LogSeverities wrapper with one child element per item. A null collection
        /// omits the wrapper, and IsNullable=false means no item is written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LogSeverityCollection LogSeverities {
            get {
                return this._logSeverities;
            }
            set {
                this._logSeverities = value;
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
