/*
 * Maps the top-level item request for XmlSerializer: a PrcItm root element carrying a header and
 * then a ProcessItemRequestBody child, written in that order.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemRequest
    {

        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        private ProcessItemRequestBody _processItemRequestBody;

        /// <summary>
        /// The header element must be in the Header namespace to bind; otherwise this stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this._bPDHeader;
            }
            set
            {
                this._bPDHeader = value;
            }
        }

        /// <summary>
        /// Null on deserialization when the body element is absent.
        /// </summary>
        public ProcessItemRequestBody ProcessItemRequestBody
        {
            get
            {
                return this._processItemRequestBody;
            }
            set
            {
                this._processItemRequestBody = value;
            }
        }
    }
}
