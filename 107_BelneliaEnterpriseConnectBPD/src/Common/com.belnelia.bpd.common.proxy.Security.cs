/*
 * Carries two context strings, one for the original source and one for the publisher, as an
 * XML-serializable record in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class Security {
        
        /// <summary>
        /// Each string is stored as given, with no checking. A null value omits that element, so
        /// either context can be absent.
        /// </summary>
        private string _originalSourceContext;
        
        private string _publisherContext;
        
        public string OriginalSourceContext {
            get {
                return this._originalSourceContext;
            }
            set {
                this._originalSourceContext = value;
            }
        }
        
        public string PublisherContext {
            get {
                return this._publisherContext;
            }
            set {
                this._publisherContext = value;
            }
        }
    }
}
