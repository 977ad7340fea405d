/*
 * Carries the properties of an inventory request, which XmlSerializer maps to the root element
 * InventoyRequestProperties. It holds a business context in the Common namespace, and any extra
 * child elements are kept as raw XML.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.Inv
{
    /// <summary>
    /// InventoryRequestProperties class.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Inv")]
    [XmlRootAttribute("InventoyRequestProperties", Namespace = "http://www.belnelia.com/namespace/bpd/Inv", IsNullable = false)]
    public class InventoyRequestProperties
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;

        /// <summary>
        /// XmlAnyElement collects child elements that match no other member on reading and writes
        /// them back when serializing, so extra content passes through unchanged. It is null when
        /// there are none.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Gets or sets the BusinessContext value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext
        {
            get
            {
                return this._businessContext;
            }
            set
            {
                this._businessContext = value;
            }
        }

        /// <summary>
        /// Gets or sets the Any value.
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
