/*
 * Maps the top-level item update request for XmlSerializer: a PrcItm root element with a header
 * followed by an update request body. Null children are not written, and absent ones deserialize
 * as null.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemUpdateRequest
    {

        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        private ProcessItemUpdateRequestBody _processItemUpdateRequestBody;

        /// <summary>
        /// Header bound only in the Header namespace.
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
        /// The body holds the update list through its details block, so the path to each update is
        /// Body, then Details, then ProcessItemUpdates.
        /// </summary>
        public ProcessItemUpdateRequestBody ProcessItemUpdateRequestBody
        {
            get
            {
                return this._processItemUpdateRequestBody;
            }
            set
            {
                this._processItemUpdateRequestBody = value;
            }
        }
    }
}
