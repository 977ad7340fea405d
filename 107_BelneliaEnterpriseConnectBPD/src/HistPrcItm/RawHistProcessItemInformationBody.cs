/*
 * Joins a raw historical process-item information body from a properties block and a details
 * block. Each is a plain reference that XmlSerializer writes as a child element in the HistPrcItm
 * namespace. Neither is created by the class, so a new instance serializes with no children until
 * both are assigned.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// RawHistProcessItemInformationBody class.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [XmlRootAttribute("RawHistProcessItemInformationBody", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class RawHistProcessItemInformationBody
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private RawHistProcessItemInformationProperties _rawHistProcessItemInformationProperties;

        /// <summary>
        /// Null until assigned. Reading a body without a details element leaves it null, so callers
        /// should check it before walking the items.
        /// </summary>
        private RawHistProcessItemInformationDetails _rawHistProcessItemInformationDetails;

        /// <summary>
        /// Gets or sets the RawHistProcessItemInformationProperties value. 
        /// </summary>
        public RawHistProcessItemInformationProperties RawHistProcessItemInformationProperties
        {
            get
            {
                return this._rawHistProcessItemInformationProperties;
            }
            set
            {
                this._rawHistProcessItemInformationProperties = value;
            }
        }

        /// <summary>
        /// Gets or sets the RawHistProcessItemInformationDetails value.
        /// </summary>
        public RawHistProcessItemInformationDetails RawHistProcessItemInformationDetails
        {
            get
            {
                return this._rawHistProcessItemInformationDetails;
            }
            set
            {
                this._rawHistProcessItemInformationDetails = value;
            }
        }
    }
}
