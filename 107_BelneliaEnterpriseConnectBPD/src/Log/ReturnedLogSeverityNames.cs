/*
 * One severity listed in GUI startup data: a name and a numeric ID, plus an Any catch-all, in the
 * Log namespace. Each instance holds a single name and a single ID.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class ReturnedLogSeverityNames {
        
        private string _severityName;
        
        /// <summary>
        /// Unlike LogSeverity.SeverityID, this ID has no Specified flag, so it is always written,
        /// and 0 goes out when it was never set.
        /// </summary>
        private int _severityID;
        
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
