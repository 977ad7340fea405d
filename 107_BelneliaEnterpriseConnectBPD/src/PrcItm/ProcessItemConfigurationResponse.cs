/*
 * Maps the top-level configuration response for XmlSerializer, mirroring the request: a PrcItm
 * root element carrying a header and then a response body.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemConfigurationResponse
    {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader mBPDHeader;

        /// <summary>
        /// The element name comes from the public property, not this field's name, so renaming the
        /// field leaves the XML unchanged.
        /// </summary>
        private ProcessItemConfigurationResponseBody mProcessItmCfgRspnsBdy;

        /// <summary>
        /// As in the request, the header binds only in the Header namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this.mBPDHeader;
            }
            set
            {
                this.mBPDHeader = value;
            }
        }

        public ProcessItemConfigurationResponseBody ProcessItemConfigurationResponseBody
        {
            get
            {
                return this.mProcessItmCfgRspnsBdy;
            }
            set
            {
                this.mProcessItmCfgRspnsBdy = value;
            }
        }
    }
}
