/*
 * Envelope for a Raw information message: a BPDHeader plus a RawHistProcessItemInformationBody.
 * XmlSerializer writes it as an element in the HistPrcItm namespace, and the accessors only store
 * and return fields.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class RawHistProcessItemInformation {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private RawHistProcessItemInformationBody _rawHistProcessItemInformationBody;
        
        /// <summary>
        /// The header element is the one member qualified with the Header namespace. A null header
        /// is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return _bPDHeader;
            }
            set {
                _bPDHeader = value;
            }
        }
        
        public RawHistProcessItemInformationBody RawHistProcessItemInformationBody {
            get {
                return _rawHistProcessItemInformationBody;
            }
            set {
                _rawHistProcessItemInformationBody = value;
            }
        }
    }
}
