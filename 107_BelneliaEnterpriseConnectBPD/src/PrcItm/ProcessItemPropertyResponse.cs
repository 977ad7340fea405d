/*
 * Maps the top-level item property response for XmlSerializer: a PrcItm root element with a header
 * and then a property response body, written in that order. Children are omitted when null and
 * come back null when absent.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemPropertyResponse
    {

        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        private ProcessItemPropertyResponseBody _processItemPropertyResponseBody;

        /// <summary>
        /// Read and written in the Header namespace rather than PrcItm.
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
        /// Element name taken from this property name, not from the field.
        /// </summary>
        public ProcessItemPropertyResponseBody ProcessItemPropertyResponseBody
        {
            get
            {
                return this._processItemPropertyResponseBody;
            }
            set
            {
                this._processItemPropertyResponseBody = value;
            }
        }
    }
}
