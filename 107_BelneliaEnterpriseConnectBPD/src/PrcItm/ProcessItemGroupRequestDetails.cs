/*
 * Holds the requested item groups of a group request plus any extra elements the serializer cannot
 * map.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemGroupRequestDetails
    {

        private RequestedProcessItemGroups _requestedProcessItemGroups;

        private System.Xml.XmlElement[] _any;

        public RequestedProcessItemGroups RequestedProcessItemGroups
        {
            get
            {
                return this._requestedProcessItemGroups;
            }
            set
            {
                this._requestedProcessItemGroups = value;
            }
        }

        /// <summary>
        /// XmlAnyElement collects every child element that matches no other member, in document
        /// order, and writes them back after RequestedProcessItemGroups, so unknown content
        /// survives a read-then-write round trip; with none present it stays null.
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
