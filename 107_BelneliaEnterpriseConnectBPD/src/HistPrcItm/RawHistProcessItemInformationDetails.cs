/*
 * Describes the item data of a raw historical process-item message as three XML-serializable
 * levels. The details hold the items; each item carries its ID, aggregate labels, a quality
 * record, its values and any extra XML; and each value pairs a time stamp with a display string, a
 * quality record and a value. All properties are plain get/set over private fields, so
 * XmlSerializer alone drives reading and writing. The quality record and Value elements go to the
 * Common namespace through their attributes, and the rest stay in HistPrcItm.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// RawHistProcessItemInformationDetails class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("RawHistProcessItemInformationDetails", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class RawHistProcessItemInformationDetails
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
            // Returns null until assigned or read; a null collection is omitted when writing.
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

    /// <summary>
    /// HistProcessItem class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("HistProcessItem", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class HistProcessItem
    {
        /// <summary>
        /// Field names.
        /// </summary>
        private string _itemID;

        /// <summary>
        /// Free strings for the aggregate and an alternative aggregate label. No set of allowed
        /// values is enforced here, and each is omitted while null.
        /// </summary>
        private string _aggregate;

        private string _otherAggregate;

        /// <summary>
        /// Quality record for the item as a whole; each HistProcessItemValue also holds its own
        /// record.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;

        /// <summary>
        /// Explicitly named HistProcessItemValue in the XML, matching the root element name the
        /// value class also declares.
        /// </summary>
        private HistProcessItemValueCollection _histProcessItemValue;

        /// <summary>
        /// XmlAnyElement makes XmlSerializer gather an item's child elements that match no other
        /// member into this array on reading, and write them back out on serializing. As a result,
        /// unrecognized content survives a read-then-write round trip. It is null when no such
        /// elements are present.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Gets or sets the ItemID value. 
        /// </summary>
        public string ItemID
        {
            get
            {
                return this._itemID;
            }
            set
            {
                this._itemID = value;
            }
        }

        /// <summary>
        /// Gets or sets the Aggregate value. 
        /// </summary>
        public string Aggregate
        {
            get
            {
                return this._aggregate;
            }
            set
            {
                this._aggregate = value;
            }
        }

        /// <summary>
        /// Gets or sets the OtherAggregate value. 
        /// </summary>
        public string OtherAggregate
        {
            get
            {
                return this._otherAggregate;
            }
            set
            {
                this._otherAggregate = value;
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

        /// <summary>
        /// Gets or sets the HistProcessItemValue value. 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HistProcessItemValue")]
        public HistProcessItemValueCollection HistProcessItemValue
        {
            get
            {
                return this._histProcessItemValue;
            }
            set
            {
                // Replaces the whole value list reference; nothing is merged with values already
                // held.
                this._histProcessItemValue = value;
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
                // Keeps the caller's array, so edits to it afterwards change what is serialized.
                this._any = value;
            }
        }
    }

    /// <summary>
    /// HistProcessItemValue class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("HistProcessItemValue", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class HistProcessItemValue
    {
        /// <summary>
        /// Field names.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _timeStamp;

        /// <summary>
        /// Text form of the value, kept apart from the Value element; nothing here keeps the two
        /// consistent.
        /// </summary>
        private string _displayValue;

        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;

        /// <summary>
        /// A Common-namespace element. A value entry with null here writes only whichever of its
        /// time stamp, display text and quality record are set.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.Value _value;

        /// <summary>
        /// Gets or sets the TimeStamp value.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                // Stores the time stamp as given; no ordering between successive values of an item
                // is checked.
                this._timeStamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the DisplayValue value.
        /// </summary>
        public string DisplayValue
        {
            get
            {
                return this._displayValue;
            }
            set
            {
                this._displayValue = value;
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

        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Value Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
