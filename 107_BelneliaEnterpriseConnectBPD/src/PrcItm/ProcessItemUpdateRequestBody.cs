/*
 * Pairs the properties and details blocks of an item update request, serialized as two PrcItm
 * child elements with properties first. Neither has a default, so a message omitting one
 * deserializes with that property null.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemUpdateRequestBody
    {

        private ProcessItemUpdateRequestProperties _processItemUpdateRequestProperties;

        private ProcessItemUpdateRequestDetails _processItemUpdateRequestDetails;

        public ProcessItemUpdateRequestProperties ProcessItemUpdateRequestProperties
        {
            get
            {
                return this._processItemUpdateRequestProperties;
            }
            set
            {
                this._processItemUpdateRequestProperties = value;
            }
        }

        /// <summary>
        /// Carries the update list itself; written after the properties element because output
        /// follows declaration order.
        /// </summary>
        public ProcessItemUpdateRequestDetails ProcessItemUpdateRequestDetails
        {
            get
            {
                return this._processItemUpdateRequestDetails;
            }
            set
            {
                this._processItemUpdateRequestDetails = value;
            }
        }
    }
}
