/*
 * Maps the top-level configuration request for XmlSerializer: a root element in the PrcItm
 * namespace with a header child and then a body child, written in declaration order. A null child
 * is omitted on write, and an absent one reads back as null.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemConfigurationRequest
    {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader mBPDHeader;

        private ProcessItemConfigurationRequestBody mProcessItemConfigurationRequestBody;

        /// <summary>
        /// Bound only in the Header namespace; a header element in any other namespace leaves this
        /// property null.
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

        public ProcessItemConfigurationRequestBody ProcessItemConfigurationRequestBody
        {
            get
            {
                return this.mProcessItemConfigurationRequestBody;
            }
            set
            {
                this.mProcessItemConfigurationRequestBody = value;
            }
        }
    }
}
