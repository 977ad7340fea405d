/*
 * Wraps the item list of an aggregated historical process-item information message in one
 * XML-serializable class that can also stand as a document root. Its single property maps to
 * HistProcessItem elements in the HistPrcItm namespace.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// AggrHistProcessItemInformationDetails class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AggrHistProcessItemInformationDetails", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AggrHistProcessItemInformationDetails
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
            // Returns the field as stored. It is null until it is assigned or until XmlSerializer
            // reads HistProcessItem content, and a null value is left out when writing.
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
