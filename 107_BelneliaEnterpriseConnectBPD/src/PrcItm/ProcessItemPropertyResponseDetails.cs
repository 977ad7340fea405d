/*
 * Holds the returned item properties of a property response as a wrapped list, plus any unmapped
 * extra elements.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemPropertyResponseDetails
    {

        private ReturnedProcessItemCollection _returnedProcessItemProperties;

        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Serialized as a ReturnedProcessItemProperties wrapper element with one child per entry;
        /// IsNullable = false means a null entry is not written as an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public ReturnedProcessItemCollection ReturnedProcessItemProperties
        {
            get
            {
                return this._returnedProcessItemProperties;
            }
            set
            {
                this._returnedProcessItemProperties = value;
            }
        }

        /// <summary>
        /// Keeps unrecognised child elements so they are written back after the list.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }
}
