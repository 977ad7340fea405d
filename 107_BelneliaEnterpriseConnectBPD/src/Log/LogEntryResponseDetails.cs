/*
 * Result part of a log query reply: the returned log entries plus an Any catch-all, in the Log
 * namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryResponseDetails {
        
        private ReturnedLogEntryCollection _logEntries;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Written as a LogEntries wrapper element with one child per item. IsNullable=false means
        /// a null item gets no xsi:nil marker, and a null collection drops the wrapper entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReturnedLogEntryCollection LogEntries {
            get {
                return this._logEntries;
            }
            set {
                this._logEntries = value;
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
