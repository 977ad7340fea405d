/*
 * Body of a log-entry event message that wraps one LogEntryEventProperties element in the Log
 * namespace. It has no Any catch-all, so unknown children of the body are dropped on
 * deserialization.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryEventBody {
        
        private LogEntryEventProperties _logEntryEventProperties;
        
        public LogEntryEventProperties LogEntryEventProperties {
            get {
                return this._logEntryEventProperties;
            }
            set {
                this._logEntryEventProperties = value;
            }
        }
    }
}
