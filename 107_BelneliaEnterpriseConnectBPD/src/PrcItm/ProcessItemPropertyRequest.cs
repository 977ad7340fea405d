/*
 * Maps the top-level item property request for XmlSerializer: a PrcItm root element with a header
 * child followed by a property request body child. A null child is omitted on write; an absent one
 * reads back as null, with no validation here.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemPropertyRequest
    {

        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        private ProcessItemPropertyRequestBody _processItemPropertyRequestBody;

        /// <summary>
        /// Header bound in the Header namespace; a PrcItm-qualified header would not bind.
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

        public ProcessItemPropertyRequestBody ProcessItemPropertyRequestBody
        {
            get
            {
                return this._processItemPropertyRequestBody;
            }
            set
            {
                this._processItemPropertyRequestBody = value;
            }
        }
    }
}
