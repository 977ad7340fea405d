/*
 * Holds the settings of a raw historical process-item information message: data source, time
 * window, an optional value count and bounds flag, the item ID separator and a quality record.
 * NumValues and Bounds are value types, so each has a companion Specified flag, marked XmlIgnore,
 * that XmlSerializer consults. The element is written only when its flag is true, and reading the
 * element sets the flag. All properties are plain get/set with no checks.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// RawHistProcessItemInformationProperties class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute("RawHistProcessItemInformationProperties", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class RawHistProcessItemInformationProperties
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        /// <summary>
        /// Start of the time window; no ordering against the end time is enforced here.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;

        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;

        /// <summary>
        /// Defaults to 0. Unless NumValuesSpecified is set to true it is never written, so setting
        /// NumValues = 500 alone produces no NumValues element.
        /// </summary>
        private int _numValues;

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. After reading, false means the
        /// NumValues element was absent, so a stored 0 is only meaningful when this flag is true.
        /// </summary>
        private bool _numValuesSpecified;

        /// <summary>
        /// With BoundsSpecified true, Bounds = false is still written as an explicit false. With
        /// BoundsSpecified false, no Bounds element appears whatever this field holds.
        /// </summary>
        private bool _bounds;

        private bool _boundsSpecified;

        /// <summary>
        /// Plain string that is omitted while null.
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
            // Setting a value here does not raise NumValuesSpecified, so the two must be set
            // together.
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
            // Likewise leaves BoundsSpecified unchanged.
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
                // Stored as given; a null record is left out of the XML.
                this._dataQualityRecord = value;
            }
        }
    }
}
