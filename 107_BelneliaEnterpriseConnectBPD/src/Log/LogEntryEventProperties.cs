/*
 * Content of one log event: a timestamp, application instance and machine name strings, a
 * LogEntryInput payload and any extra elements. It sits inside LogEntryEventBody and serializes
 * into the Log namespace. Every member is a settable reference, so unset members are simply not
 * written.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryEventProperties {
        
        /// <summary>
        /// The LogEntryDateTime element itself stays in the Log namespace. Only the inner content
        /// follows the XML mapping of the Common DateTimeType.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _logEntryDateTime;
        
        private string _applicationInstance;
        
        private string _machineName;
        
        private LogEntryInput _logEntryInput;
        
        private System.Xml.XmlElement[] _any;
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType LogEntryDateTime {
            get {
                return this._logEntryDateTime;
            }
            set {
                this._logEntryDateTime = value;
            }
        }
        
        public string ApplicationInstance {
            get {
                return this._applicationInstance;
            }
            set {
                this._applicationInstance = value;
            }
        }
        
        public string MachineName {
            get {
                return this._machineName;
            }
            set {
                this._machineName = value;
            }
        }
        
        public LogEntryInput LogEntryInput {
            get {
                return this._logEntryInput;
            }
            set {
                this._logEntryInput = value;
            }
        }
        
        /// <summary>
        /// Holds unmapped child elements on read and re-emits them on write.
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
