/*
 * Body of a severity-flag update request: properties holding an application instance and a
 * language name, and details listing the LogSeverity entries. Both parts are plain references in
 * the Log namespace, and a null one is omitted.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsUpdateRequestBody {
        
        /// <summary>
        /// There is no Any catch-all on this body, so unmapped child elements here are not kept.
        /// </summary>
        private LogSeverityFlagsUpdateRequestProperties _logSeverityFlagsUpdateRequestProperties;
        
        private LogSeverityFlagsUpdateRequestDetails _logSeverityFlagsUpdateRequestDetails;
        
        public LogSeverityFlagsUpdateRequestProperties LogSeverityFlagsUpdateRequestProperties {
            get {
                return this._logSeverityFlagsUpdateRequestProperties;
            }
            set {
                this._logSeverityFlagsUpdateRequestProperties = value;
            }
        }
        
        public LogSeverityFlagsUpdateRequestDetails LogSeverityFlagsUpdateRequestDetails {
            get {
                return this._logSeverityFlagsUpdateRequestDetails;
            }
            set {
                this._logSeverityFlagsUpdateRequestDetails = value;
            }
        }
    }
}
