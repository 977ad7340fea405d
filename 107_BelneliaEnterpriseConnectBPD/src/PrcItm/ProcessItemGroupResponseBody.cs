/*
 * Groups an item group response into a properties block and a details block, serialized as PrcItm
 * child elements in declaration order. No checks tie the two together, so a consumer must handle
 * either being null when the sender leaves it out.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemGroupResponseBody
    {

        private ProcessItemGroupResponseProperties _processItemGroupResponseProperties;

        private ProcessItemGroupResponseDetails _processItemGroupResponseDetails;

        public ProcessItemGroupResponseProperties ProcessItemGroupResponseProperties
        {
            get
            {
                return this._processItemGroupResponseProperties;
            }
            set
            {
                this._processItemGroupResponseProperties = value;
            }
        }

        /// <summary>
        /// Written second, after the properties element, because output follows declaration order.
        /// </summary>
        public ProcessItemGroupResponseDetails ProcessItemGroupResponseDetails
        {
            get
            {
                return this._processItemGroupResponseDetails;
            }
            set
            {
                this._processItemGroupResponseDetails = value;
            }
        }
    }
}
