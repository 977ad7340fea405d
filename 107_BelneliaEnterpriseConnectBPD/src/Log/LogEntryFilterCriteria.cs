/*
 * Filter for querying log entries: eight string patterns, a start and an end timestamp, and an Any
 * catch-all. LogEntryResponseProperties carries it. Nothing here interprets the pattern syntax or
 * relates the two timestamps; the class only carries the values. Null members are omitted from the
 * XML, so a sender includes only the criteria it sets.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryFilterCriteria {
        
        /// <summary>
        /// Each Pattern field is an uninterpreted string. An empty string is still written as an
        /// empty element, whereas null is omitted.
        /// </summary>
        private string _applicationInstancePattern;
        
        private string _applicationGroupPattern;
        
        private string _applicationNamePattern;
        
        private string _categoryNamePattern;
        
        private string _severityNamePattern;
        
        private string _machineNamePattern;
        
        private string _functionNamePattern;
        
        private string _moduleNamePattern;
        
        /// <summary>
        /// Start and end are independent and unchecked, so an EndDateTime earlier than
        /// StartDateTime is accepted as is.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;
        
        private System.Xml.XmlElement[] _any;
        
        public string ApplicationInstancePattern {
            get {
                return this._applicationInstancePattern;
            }
            set {
                this._applicationInstancePattern = value;
            }
        }
        
        public string ApplicationGroupPattern {
            get {
                return this._applicationGroupPattern;
            }
            set {
                this._applicationGroupPattern = value;
            }
        }
        
        public string ApplicationNamePattern {
            get {
                return this._applicationNamePattern;
            }
            set {
                this._applicationNamePattern = value;
            }
        }
        
        public string CategoryNamePattern {
            get {
                return this._categoryNamePattern;
            }
            set {
                this._categoryNamePattern = value;
            }
        }
        
        /// <summary>
        /// This is a pattern for the severity name string, not for the numeric SeverityID that
        /// LogSeverity carries.
        /// </summary>
        public string SeverityNamePattern {
            get {
                return this._severityNamePattern;
            }
            set {
                this._severityNamePattern = value;
            }
        }
        
        public string MachineNamePattern {
            get {
                return this._machineNamePattern;
            }
            set {
                this._machineNamePattern = value;
            }
        }
        
        public string FunctionNamePattern {
            get {
                return this._functionNamePattern;
            }
            set {
                this._functionNamePattern = value;
            }
        }
        
        public string ModuleNamePattern {
            get {
                return this._moduleNamePattern;
            }
            set {
                this._moduleNamePattern = value;
            }
        }
        
        /// <summary>
        /// Uses the Common DateTimeType, the same type as the timestamps on ReturnedLogEntry and
        /// LogEntryEventProperties.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType StartDateTime {
            get {
                return this._startDateTime;
            }
            set {
                this._startDateTime = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                this._endDateTime = value;
            }
        }
        
        /// <summary>
        /// Unknown child elements of the filter land here on read and are written back unchanged on
        /// output.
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
