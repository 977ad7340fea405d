/*
 * Defines the body of an at-time historical process-item request: a properties block naming the
 * data source and item ID separator, and a details block listing time stamps and item IDs. These
 * classes only hold references for XmlSerializer, which turns each property into an element.
 * ItemID is an array with an explicit element name, so its entries appear as repeated ItemID
 * siblings rather than inside a wrapper. No class here checks that the time stamps or IDs are
 * non-empty or that their counts relate.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// AtTimeHistProcessItemRequestBody class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemRequestBody", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemRequestBody
    {
        /// <summary>
        /// Field names.
        /// </summary>
        private AtTimeHistProcessItemRequestProperties _atTimeHistProcessItemRequestProperties;

        /// <summary>
        /// Null unless assigned. When it is null no details element is written, and reading a
        /// request without one leaves it null.
        /// </summary>
        private AtTimeHistProcessItemRequestDetails _atTimeHistProcessItemRequestDetails;

        /// <summary>
        /// Gets or sets the AtTimeHistProcessItemRequestProperties value. 
        /// </summary>
        public AtTimeHistProcessItemRequestProperties AtTimeHistProcessItemRequestProperties
        {
            get
            {
                return this._atTimeHistProcessItemRequestProperties;
            }
            set
            {
                this._atTimeHistProcessItemRequestProperties = value;
            }
        }

        /// <summary>
        /// Gets or sets the AtTimeHistProcessItemRequestDetails value.
        /// </summary>
        public AtTimeHistProcessItemRequestDetails AtTimeHistProcessItemRequestDetails
        {
            get
            {
                return this._atTimeHistProcessItemRequestDetails;
            }
            set
            {
                this._atTimeHistProcessItemRequestDetails = value;
            }
        }
    }

    /// <summary>
    /// AtTimeHistProcessItemRequestProperties class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemRequestProperties", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemRequestProperties
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        /// <summary>
        /// A plain string with no default; it is omitted from the XML while null.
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

    /// <summary>
    /// AtTimeHistProcessItemRequestDetails class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemRequestDetails", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemRequestDetails
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeTypeCollection _timeStamp;

        /// <summary>
        /// XmlElement("ItemID") on a string array makes XmlSerializer write each entry as its own
        /// ItemID element. For example, {"P1","P2"} becomes two sibling ItemID elements, and
        /// reading those back yields a two-entry array. A null array writes nothing.
        /// </summary>
        private string[] _itemID;

        /// <summary>
        /// Gets or sets the TimeStamp value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeTypeCollection TimeStamp
        {
            // Nothing in this class ties the number of time stamps to the number of item IDs.
            get
            {
                return this._timeStamp;
            }
            set
            {
                this._timeStamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the ItemID value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemID")]
        public string[] ItemID
        {
            // Returns the stored array itself, so changes made through it affect this instance.
            get
            {
                return this._itemID;
            }
            set
            {
                // Keeps the caller's array reference, so later edits to that array show up in what
                // is serialized.
                this._itemID = value;
            }
        }
    }
}
