/*
 * Pairs the properties and details blocks of an item group request as two PrcItm child elements,
 * written properties first. Each is a plain reference with no default, so either can be null after
 * deserializing a message that leaves it out.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemGroupRequestBody
    {

        private ProcessItemGroupRequestProperties _processItemGroupRequestProperties;

        private ProcessItemGroupRequestDetails _processItemGroupRequestDetails;

        public ProcessItemGroupRequestProperties ProcessItemGroupRequestProperties
        {
            get
            {
                return this._processItemGroupRequestProperties;
            }
            set
            {
                this._processItemGroupRequestProperties = value;
            }
        }

        /// <summary>
        /// Declared second, so its element follows the properties element on output.
        /// </summary>
        public ProcessItemGroupRequestDetails ProcessItemGroupRequestDetails
        {
            get
            {
                return this._processItemGroupRequestDetails;
            }
            set
            {
                this._processItemGroupRequestDetails = value;
            }
        }
    }
}
