/*
 * Defines the root element of the at-time historical process-item response, holding a header
 * written in the Header namespace and a body in the HistPrcItm namespace. Both are plain
 * references with no checks, so XmlSerializer writes whichever are non-null and leaves a missing
 * one null on reading.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// AtTimeHistProcessItemResponse class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemResponse", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemResponse
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        /// <summary>
        /// Carries no XmlElement attribute, so it is written under its property name in the class
        /// namespace; a null value drops it from the output.
        /// </summary>
        private AtTimeHistProcessItemResponseBody _atTimeHistProcessItemResponseBody;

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
        /// Gets or sets the AtTimeHistProcessItemResponseBody value. 
        /// </summary>
        public AtTimeHistProcessItemResponseBody AtTimeHistProcessItemResponseBody
        {
            get
            {
                return this._atTimeHistProcessItemResponseBody;
            }
            set
            {
                this._atTimeHistProcessItemResponseBody = value;
            }
        }
    }
}
