/*
 * Carries the body of a utility case request, which XmlSerializer reads and writes as the
 * UtilityCaseRequestBody root element in the Util namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute("UtilityCaseRequestBody", Namespace="http://www.belnelia.example/namespace/bpd/Util", IsNullable=false)]
    public partial class UtilityCaseRequestBody {
        
        /// <summary>
        /// Serialized as a UtilityCaseRequestDetails wrapper element holding one child per item,
        /// where null items are skipped rather than written as nil.
        /// </summary>
        private RequestedUtilityCaseCollection _utilityCaseRequestDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RequestedUtilityCaseCollection UtilityCaseRequestDetails {
            get {
                return this._utilityCaseRequestDetails;
            }
            set {
                this._utilityCaseRequestDetails = value;
            }
        }
    }
}
