/*
 * Holds the items of a raw historical process-item response in one XML-serializable class. Its
 * single property maps to HistProcessItem elements, the same element name
 * RawHistProcessItemInformationDetails uses.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// RawHistProcessItemResponseDetails class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("RawHistProcessItemResponseDetails", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class RawHistProcessItemResponseDetails
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private HistProcessItemCollection _histProcessItem;

        /// <summary>
        /// Gets or sets the HistProcessItem value. 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HistProcessItem")]
        public HistProcessItemCollection HistProcessItem
        {
            // Returns null until assigned or read, and a null value writes no HistProcessItem
            // elements.
            get
            {
                return this._histProcessItem;
            }
            set
            {
                this._histProcessItem = value;
            }
        }
    }
}
