/*
 * Maps the top-level item group request for XmlSerializer: a PrcItm root element holding a header
 * followed by a group request body. Missing children deserialize as null and null children are not
 * written.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemGroupRequest
    {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        private ProcessItemGroupRequestBody _processItemGroupRequestBody;

        /// <summary>
        /// Header bound in the Header namespace rather than PrcItm, like the other top-level
        /// messages here.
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
        /// Element name ProcessItemGroupRequestBody in the PrcItm namespace, taken from the
        /// property name.
        /// </summary>
        public ProcessItemGroupRequestBody ProcessItemGroupRequestBody
        {
            get
            {
                return this._processItemGroupRequestBody;
            }
            set
            {
                this._processItemGroupRequestBody = value;
            }
        }
    }
}
