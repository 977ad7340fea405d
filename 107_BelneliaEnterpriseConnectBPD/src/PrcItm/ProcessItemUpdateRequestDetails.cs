/*
 * Holds the list of item updates in an update request, plus any unmapped extra elements.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemUpdateRequestDetails
    {

        private ProcessItemUpdateCollection _processItemUpdates;

        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Serialized as a ProcessItemUpdates wrapper with one child per entry; IsNullable = false
        /// stops null entries being written as xsi:nil elements, and a null collection writes no
        /// wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public ProcessItemUpdateCollection ProcessItemUpdates
        {
            get
            {
                return this._processItemUpdates;
            }
            set
            {
                this._processItemUpdates = value;
            }
        }

        /// <summary>
        /// Unrecognised children are stored here and written back after the list.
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
