/*
 * Holds the settings block of a raw historical process-item response, with the same members,
 * attributes and namespaces as RawHistProcessItemInformationProperties. Each property only reads
 * or writes its private field, so XmlSerializer maps them directly. NumValues and Bounds are
 * paired with XmlIgnore'd Specified flags; XmlSerializer writes either element only when its flag
 * is true and sets the flag when the element is read.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// RawHistProcessItemResponseProperties class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("RawHistProcessItemResponseProperties", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class RawHistProcessItemResponseProperties
    {
        /// <summary>
        /// Field names.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource  _processItemDataSource;

        /// <summary>
        /// The start and end of the window are stored independently; nothing here checks their
        /// order.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;

        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;

        /// <summary>
        /// Starts at 0. If a response carries no NumValues element, this stays 0 and
        /// NumValuesSpecified stays false, so check the flag before trusting the count.
        /// </summary>
        private int _numValues;

        /// <summary>
        /// Not itself an element; it only tells XmlSerializer whether NumValues is present.
        /// </summary>
        private bool _numValuesSpecified;

        /// <summary>
        /// The default false cannot be told apart from an explicit false without BoundsSpecified.
        /// For example, reading a Bounds element whose value is false sets BoundsSpecified true,
        /// while a message without that element leaves both false.
        /// </summary>
        private bool _bounds;

        private bool _boundsSpecified;

        /// <summary>
        /// Plain string with no default; it is omitted while null.
        /// </summary>
        private string _itemIDSeparator;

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
        /// Gets or sets the StartDateTime value. 
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType StartDateTime
        {
            get
            {
                return this._startDateTime;
            }
            set
            {
                this._startDateTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the EndDateTime value. 
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EndDateTime
        {
            get
            {
                return this._endDateTime;
            }
            set
            {
                this._endDateTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the NumValues value. 
        /// </summary>
        public int NumValues
        {
            get
            {
                return this._numValues;
            }
            // Assigning a count does not set NumValuesSpecified; both must be set for the count to
            // be sent.
            set
            {
                this._numValues = value;
            }
        }

        /// <summary>
        /// Gets or sets the NumValuesSpecified value. 
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumValuesSpecified
        {
            get
            {
                return this._numValuesSpecified;
            }
            set
            {
                this._numValuesSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the Bounds value. 
        /// </summary>
        public bool Bounds
        {
            get
            {
                return this._bounds;
            }
            // Likewise leaves BoundsSpecified as it was.
            set
            {
                this._bounds = value;
            }
        }

        /// <summary>
        /// Gets or sets the BoundsSpecified value. 
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoundsSpecified
        {
            get
            {
                return this._boundsSpecified;
            }
            set
            {
                this._boundsSpecified = value;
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
                // Stores the given reference; null removes the quality record element from the
                // output.
                this._dataQualityRecord = value;
            }
        }
    }
}
