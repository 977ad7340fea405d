/*
 * Properties part of a price information message, holding only a BusinessContext element.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.Prc {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc", IsNullable=false)]
    public class PriceInformationProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;
        
        /// <summary>
        /// The element is qualified with the Common namespace to match its type, unlike the
        /// surrounding Prc elements. A null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
            get {
                return _businessContext;
            }
            set {
                _businessContext = value;
            }
        }
    }
}
