/*
 * Splits a configuration response body into a properties block and a details block, written as two
 * PrcItm child elements in that order. Both start null and stay null unless set or present in the
 * input; a body with only one block still serializes, emitting just that element.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemConfigurationResponseBody
    {
        private ProcessItemConfigurationResponseProperties mProcessItemConfigurationResponseProperties;

        private ProcessItemConfigurationResponseDetails mProcessItemConfigurationResponseDetails;

        public ProcessItemConfigurationResponseProperties ProcessItemConfigurationResponseProperties
        {
            get
            {
                return this.mProcessItemConfigurationResponseProperties;
            }
            set
            {
                this.mProcessItemConfigurationResponseProperties = value;
            }
        }

        /// <summary>
        /// Written after the properties element because XmlSerializer follows member declaration
        /// order.
        /// </summary>
        public ProcessItemConfigurationResponseDetails ProcessItemConfigurationResponseDetails
        {
            get
            {
                return this.mProcessItemConfigurationResponseDetails;
            }
            set
            {
                this.mProcessItemConfigurationResponseDetails = value;
            }
        }
    }
}
