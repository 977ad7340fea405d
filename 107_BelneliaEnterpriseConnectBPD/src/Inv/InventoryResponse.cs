/*
 * Defines the root of an inventory response, pairing a header written in the Header namespace with
 * a body in the Inv namespace. Both are plain references with no checks, so XmlSerializer writes
 * the non-null ones and leaves absent parts null when reading.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.Inv
{
    /// <summary>
    /// InventoryResponse class.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Inv")]
    [XmlRootAttribute("InventoryResponse", Namespace = "http://www.belnelia.com/namespace/bpd/Inv", IsNullable = false)]
    public class InventoryResponse
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        /// <summary>
        /// Has no XmlElement attribute, so it is written under its property name in the Inv
        /// namespace; it is null until assigned or read.
        /// </summary>
        private InventoryResponseBody _inventoryResponseBody;
        
        /// <summary>
        /// Gets or sets the BPDHeader value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this._bPDHeader;
            }
            set
            {
                this._bPDHeader = value;
            }
        }

        /// <summary>
        /// Gets or sets the InventoryResponseBody value. 
        /// </summary>
        public InventoryResponseBody InventoryResponseBody
        {
            get
            {
                return this._inventoryResponseBody;
            }
            set
            {
                this._inventoryResponseBody = value;
            }
        }
    }
}
