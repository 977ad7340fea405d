/*
 * Body of the GUI startup reply, split into properties (language and data-quality information) and
 * details (the lists sent back). Either half may be null and is then omitted from the XML.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogGUIStartupDataResponseBody {
        
        /// <summary>
        /// Unlike the property and detail classes, this body has no Any catch-all, so unknown
        /// children of the body element are dropped on read.
        /// </summary>
        private LogGUIStartupDataResponseProperties _logGUIStartupDataResponseProperties;
        
        private LogGUIStartupDataResponseDetails _logGUIStartupDataResponseDetails;
        
        public LogGUIStartupDataResponseProperties LogGUIStartupDataResponseProperties {
            get {
                return this._logGUIStartupDataResponseProperties;
            }
            set {
                this._logGUIStartupDataResponseProperties = value;
            }
        }
        
        public LogGUIStartupDataResponseDetails LogGUIStartupDataResponseDetails {
            get {
                return this._logGUIStartupDataResponseDetails;
            }
            set {
                this._logGUIStartupDataResponseDetails = value;
            }
        }
    }
}
