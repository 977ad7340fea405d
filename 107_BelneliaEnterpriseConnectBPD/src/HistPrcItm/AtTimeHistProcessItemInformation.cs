/*
 * Builds the at-time historical process-item information message as three nested XML-serializable
 * classes. The root pairs a header with a body, the body pairs a properties block with a details
 * block, and the properties block names the data source and the item ID separator. Each property
 * here is a plain get/set over a private field, so a caller must create and attach each level
 * before serializing, and any level left null is dropped from the output. The header and data
 * source elements go to the Header and Common namespaces, and everything else stays in HistPrcItm.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// AtTimeHistProcessItemInformation class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemInformation", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemInformation
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        /// <summary>
        /// Has no XmlElement attribute, so it is written under its property name in this class's
        /// HistPrcItm namespace.
        /// </summary>
        private AtTimeHistProcessItemInformationBody _atTimeHistProcessItemInformationBody;

        /// <summary>
        /// Gets or sets the BPDHeader value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            // Returns null until a header is assigned or read, so callers reading a message should
            // check it before use.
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
        /// Gets or sets the AtTimeHistProcessItemInformationBody value. 
        /// </summary>
        public AtTimeHistProcessItemInformationBody AtTimeHistProcessItemInformationBody
        {
            get
            {
                return this._atTimeHistProcessItemInformationBody;
            }
            set
            {
                // Replaces the whole body reference; nothing is merged with a previous body.
                this._atTimeHistProcessItemInformationBody = value;
            }
        }
    }

    /// <summary>
    /// AtTimeHistProcessItemInformationBody class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemInformationBody", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemInformationBody
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private AtTimeHistProcessItemInformationProperties _atTimeHistProcessItemInformationProperties;

        /// <summary>
        /// Second child of the body. When it is null no details element is written, and reading a
        /// message without one leaves it null.
        /// </summary>
        private AtTimeHistProcessItemInformationDetails _atTimeHistProcessItemInformationDetails;

        /// <summary>
        /// Gets or sets the AtTimeHistProcessItemInformationProperties value. 
        /// </summary>
        public AtTimeHistProcessItemInformationProperties AtTimeHistProcessItemInformationProperties
        {
            get
            {
                return this._atTimeHistProcessItemInformationProperties;
            }
            set
            {
                // Stores the given reference; passing null removes the properties element from the
                // next serialization.
                this._atTimeHistProcessItemInformationProperties = value;
            }
        }

        /// <summary>
        /// Gets or sets the AtTimeHistProcessItemInformationDetails value. 
        /// </summary>
        public AtTimeHistProcessItemInformationDetails AtTimeHistProcessItemInformationDetails
        {
            get
            {
                return this._atTimeHistProcessItemInformationDetails;
            }
            set
            {
                this._atTimeHistProcessItemInformationDetails = value;
            }
        }
    }

    /// <summary>
    /// AtTimeHistProcessItemInformationProperties class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemInformationProperties", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemInformationProperties
    {
        /// <summary>
        /// Field name
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        /// <summary>
        /// Plain string with no default, so it stays null and is omitted unless it is assigned or
        /// present in the input.
        /// </summary>
        private string _itemIDSeparator;
        
        /// <summary>
        /// Gets or sets the DataSource value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return this._processItemDataSource;
            }
            set
            {
                this._processItemDataSource = value;
            }
        }

        /// <summary>
        /// Gets or sets the ItemIDSeparator value.
        /// </summary>
        public string ItemIDSeparator
        {
            get
            {
                return this._itemIDSeparator;
            }
            set
            {
                this._itemIDSeparator = value;
            }
        }
    }
}
