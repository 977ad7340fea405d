/*
 * One severity level with its name, numeric ID and LogSeverityFlagType flag, carried in
 * LogSeverityFlagsUpdateRequestDetails. Both value-type members are optional in the XML through
 * the Specified pattern, so a message can carry a name without an ID or a flag.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverity {
        
        private string _severityName;
        
        private int _severityID;
        
        private bool _severityIDSpecified;
        
        private LogSeverityFlagType _severityFlag;
        
        private bool _severityFlagSpecified;
        
        private System.Xml.XmlElement[] _any;
        
        public string SeverityName {
            get {
                return this._severityName;
            }
            set {
                this._severityName = value;
            }
        }
        
        public int SeverityID {
            get {
                return this._severityID;
            }
            set {
                this._severityID = value;
            }
        }
        
        /// <summary>
        /// Controls whether SeverityID is written. With this flag left false, an ID of 0 and an
        /// unset ID look the same in memory, but the element is omitted from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeverityIDSpecified {
            get {
                return this._severityIDSpecified;
            }
            set {
                this._severityIDSpecified = value;
            }
        }
        
        public LogSeverityFlagType SeverityFlag {
            get {
                return this._severityFlag;
            }
            set {
                this._severityFlag = value;
            }
        }
        
        /// <summary>
        /// Same pattern for SeverityFlag: set SeverityFlag and this flag to true together, or the
        /// flag is never sent. After deserialization it tells whether the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeverityFlagSpecified {
            get {
                return this._severityFlagSpecified;
            }
            set {
                this._severityFlagSpecified = value;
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
