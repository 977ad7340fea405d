/*
 * Holds the properties block of an at-time historical process-item response: the data source, the
 * item ID separator and a data quality record, each a plain get/set for XmlSerializer. The data
 * source and quality record are placed in the Common namespace by their attributes, while the
 * separator stays in HistPrcItm.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// AtTimeHistProcessItemResponseProperties class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("AtTimeHistProcessItemResponseProperties", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AtTimeHistProcessItemResponseProperties
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        /// <summary>
        /// A plain string with no default; it stays null and is left out unless it is assigned or
        /// read from input.
        /// </summary>
        private string _itemIDSeparator;

        /// <summary>
        /// Unlike the at-time request properties, this class also carries a quality record, which
        /// is omitted from the XML when null.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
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

        /// <summary>
        /// Gets or sets the DataQualityRecord value. 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return this._dataQualityRecord;
            }
            set
            {
                this._dataQualityRecord = value;
            }
        }
    }
}
