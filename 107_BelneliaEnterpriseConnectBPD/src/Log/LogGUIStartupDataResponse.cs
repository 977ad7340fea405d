/*
 * Reply envelope for GUI startup data: a BPDHeader and a LogGUIStartupDataResponseBody. The root
 * and body elements are in the Log namespace, not the Cmn namespace that the Standard envelopes
 * use.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogGUIStartupDataResponse {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogGUIStartupDataResponseBody _logGUIStartupDataResponseBody;
        
        /// <summary>
        /// The header element is qualified with the Header namespace, the same header placement the
        /// Cmn envelopes use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogGUIStartupDataResponseBody LogGUIStartupDataResponseBody {
            get {
                return this._logGUIStartupDataResponseBody;
            }
            set {
                this._logGUIStartupDataResponseBody = value;
            }
        }
    }
}
