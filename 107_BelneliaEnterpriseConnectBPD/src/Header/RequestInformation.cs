/*
 * Serializable record of the request that a reply answers: the requesting sender, its document ID
 * and its send time. BPDHeaderBuilder fills it from the request header's SenderInformation.
 */
namespace Belnelia.EnterpriseConnect.BPD.Header {
    using System.Xml.Serialization;

    /// <summary>
    /// With IsNullable=false on the root, a null instance is not written as an xsi:nil element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("RequestInformation", Namespace="http://www.bpd-schema.example/namespace/bpd/Header", IsNullable=false),
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bpd-schema.example/namespace/bpd/Header")]
    public class RequestInformation {

        private string _requestor;


        private string _requestingDocumentID;


        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _requestingDocumentSentDateTime;
        /// <summary>
        /// Holds the request header's Sender string, copied by
        /// BPDHeaderBuilder.PopulateRequestInformation.
        /// </summary>
        public string Requestor {
            get {
                return this._requestor;
            }
            set {
                this._requestor = value;
            }
        }

        public string RequestingDocumentID {
            get {
                return this._requestingDocumentID;
            }
            set {
                this._requestingDocumentID = value;
            }
        }

        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType RequestingDocumentSentDateTime {
            get {
                return this._requestingDocumentSentDateTime;
            }
            set {
                this._requestingDocumentSentDateTime = value;
            }
        }
    }
}
