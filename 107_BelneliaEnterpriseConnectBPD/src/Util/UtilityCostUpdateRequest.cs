/*
 * Forms a utility cost update request as the UtilityCostUpdateRequest root element, made of a BPD
 * header from the Header namespace followed by the update body from the Util namespace.
 * XmlSerializer writes the two in declaration order, so the header comes before the body.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Util")]
    [System.Xml.Serialization.XmlRootAttribute("UtilityCostUpdateRequest", Namespace="http://www.belnelia.example/namespace/bpd/Util", IsNullable=false)]
    public partial class UtilityCostUpdateRequest {
        
        /// <summary>
        /// Null until assigned, and a null header or body is left out of the serialized XML.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private UtilityCostUpdateRequestBody _utilityCostUpdateRequestBody;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        /// <remarks/>
        public UtilityCostUpdateRequestBody UtilityCostUpdateRequestBody {
            get {
                return this._utilityCostUpdateRequestBody;
            }
            set {
                this._utilityCostUpdateRequestBody = value;
            }
        }
    }
}
