/*
 * One log entry as returned in query or GUI startup replies: numeric ID, message code and text,
 * timestamp, severity and category names, module and function names, application group, instance
 * and name, machine name, optional error details and an Any catch-all. All members are stored
 * without checks. Only LogEntryID is a value type, so it is always written, while null references
 * are skipped.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class ReturnedLogEntry {
        
        /// <summary>
        /// No LogEntryIDSpecified companion exists, so this element is always serialized. An entry
        /// built without an ID goes out as 0, and a reply missing the element reads back as 0.
        /// </summary>
        private int _logEntryID;
        
        private string _messageCode;
        
        private string _messageText;
        
        /// <summary>
        /// The element stays in the Log namespace, and its inner content follows the Common
        /// DateTimeType mapping.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _logEntryDateTime;
        
        /// <summary>
        /// Severity and category arrive as names, not IDs, so relating this entry to a LogSeverity
        /// or ReturnedLogSeverityNames item requires comparing SeverityName strings.
        /// </summary>
        private string _severityName;
        
        private string _categoryName;
        
        private string _moduleName;
        
        private string _functionName;
        
        /// <summary>
        /// Group, instance and name are three independent strings, and no relation between them is
        /// enforced here.
        /// </summary>
        private string _applicationGroup;
        
        private string _applicationInstance;
        
        private string _applicationName;
        
        private string _machineName;
        
        /// <summary>
        /// When this is null, no LogEntryErrorDetails element is written. When it is set, the stack
        /// trace, message and class fields nest under that element.
        /// </summary>
        private LogEntryErrorDetails _logEntryErrorDetails;
        
        private System.Xml.XmlElement[] _any;
        
        public int LogEntryID {
            get {
                return this._logEntryID;
            }
            set {
                this._logEntryID = value;
            }
        }
        
        public string MessageCode {
            get {
                return this._messageCode;
            }
            set {
                this._messageCode = value;
            }
        }
        
        public string MessageText {
            get {
                return this._messageText;
            }
            set {
                this._messageText = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType LogEntryDateTime {
            get {
                return this._logEntryDateTime;
            }
            set {
                this._logEntryDateTime = value;
            }
        }
        
        public string SeverityName {
            get {
                return this._severityName;
            }
            set {
                this._severityName = value;
            }
        }
        
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                this._categoryName = value;
            }
        }
        
        public string ModuleName {
            get {
                return this._moduleName;
            }
            set {
                this._moduleName = value;
            }
        }
        
        public string FunctionName {
            get {
                return this._functionName;
            }
            set {
                this._functionName = value;
            }
        }
        
        public string ApplicationGroup {
            get {
                return this._applicationGroup;
            }
            set {
                this._applicationGroup = value;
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
        
        public string ApplicationName {
            get {
                return this._applicationName;
            }
            set {
                this._applicationName = value;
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
        
        public LogEntryErrorDetails LogEntryErrorDetails {
            get {
                return this._logEntryErrorDetails;
            }
            set {
                this._logEntryErrorDetails = value;
            }
        }
        
        /// <summary>
        /// Receives child elements of a returned entry that match none of the named properties, and
        /// writes them back when the entry is serialized again.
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
