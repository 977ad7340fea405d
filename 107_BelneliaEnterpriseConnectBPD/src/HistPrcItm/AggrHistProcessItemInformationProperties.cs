/*
 * Holds the query settings for an aggregated historical process-item request as XML-serializable
 * state: which data source to read, the time window, how to resample it and how item IDs are
 * split, plus a data quality record. Each property is a bare get/set over its private field with
 * no checks, so XmlSerializer fills and reads them directly. The data source and quality record
 * elements go to the Common namespace through their attributes, while the others take this class's
 * own namespace.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// AggrHistProcessItemInformationProperties class.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [XmlRootAttribute("AggrHistProcessItemInformationProperties", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AggrHistProcessItemInformationProperties
    {
        /// <summary>
        /// Field names.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        /// <summary>
        /// Start of the time window. Nothing in this class checks it against the end time, so an
        /// end earlier than the start is stored as given.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;

        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;

        /// <summary>
        /// This is a double with no Specified companion, so XmlSerializer always writes it; an
        /// instance that never set it sends 0.
        /// </summary>
        private double _resampleInterval;
        
        /// <summary>
        /// Unit identifier for the resample interval; it is left out of the XML when null.
        /// </summary>
        private string _resampleUOMID;

        /// <summary>
        /// Stored as one string, with no length or content rule applied here.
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
        /// Gets or sets the ResampleInterval value. 
        /// </summary>
        public double ResampleInterval
        {
            get
            {
                return this._resampleInterval;
            }
            // Accepts any double, including zero, negative values and NaN, without a range check.
            set
            {
                this._resampleInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResampleUOMID value.
        /// </summary>
        public string ResampleUOMID
        {
            get
            {
                return this._resampleUOMID;
            }
            set
            {
                this._resampleUOMID = value;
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
