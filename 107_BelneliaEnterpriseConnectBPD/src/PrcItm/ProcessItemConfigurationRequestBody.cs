/*
 * Holds the two halves of a configuration request body, a properties block and a details block,
 * each serialized as a child element named after its property in the PrcItm namespace. Neither is
 * checked or defaulted here, so code reading a deserialized body must allow for either being null
 * when the sender omitted it.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemConfigurationRequestBody
    {
        private ProcessItemConfigurationRequestProperties mProcessItemConfigurationRequestProperties;

        private ProcessItemConfigurationRequestDetails mProcessItemConfigurationRequestDetails;

        public ProcessItemConfigurationRequestProperties ProcessItemConfigurationRequestProperties
        {
            get
            {
                return this.mProcessItemConfigurationRequestProperties;
            }
            set
            {
                this.mProcessItemConfigurationRequestProperties = value;
            }
        }

        public ProcessItemConfigurationRequestDetails ProcessItemConfigurationRequestDetails
        {
            get
            {
                return this.mProcessItemConfigurationRequestDetails;
            }
            set
            {
                this.mProcessItemConfigurationRequestDetails = value;
            }
        }
    }
}
