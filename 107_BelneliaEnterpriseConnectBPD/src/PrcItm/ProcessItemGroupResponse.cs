/*
 * Maps the top-level item group response for XmlSerializer: a PrcItm root element with a header
 * and then a group response body, each omitted when null and null when absent.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemGroupResponse
    {

        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        private ProcessItemGroupResponseBody _processItemGroupResponseBody;

        /// <summary>
        /// Header element is read and written in the Header namespace, not PrcItm.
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
        /// Element named after this property; renaming it changes the wire format.
        /// </summary>
        public ProcessItemGroupResponseBody ProcessItemGroupResponseBody
        {
            get
            {
                return this._processItemGroupResponseBody;
            }
            set
            {
                this._processItemGroupResponseBody = value;
            }
        }
    }
}
