/*
 * Carries the settings block of an aggregated historical process-item response, with the same
 * fields, element names and namespace attributes as AggrHistProcessItemInformationProperties, so
 * values can be moved between the two field for field. Each property only reads or writes its
 * private field and leaves all validation to callers. XmlSerializer drives the mapping, emitting
 * the data source and quality record in the Common namespace and the rest in the HistPrcItm
 * namespace.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm
{
    /// <summary>
    /// AggrHistProcessItemResponseProperties class.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [XmlRootAttribute("AggrHistProcessItemResponseProperties", Namespace = "http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable = false)]
    public class AggrHistProcessItemResponseProperties
    {
        /// <summary>
        /// Field name.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        /// <summary>
        /// Paired with the end time to bound the period; no ordering between the two is enforced
        /// here.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;

        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;

        /// <summary>
        /// Because it is a double without a Specified flag, it is written on every serialization,
        /// as 0 when never assigned.
        /// </summary>
        private double _resampleInterval;
        
        /// <summary>
        /// Unit identifier that goes with the resample interval; a null value drops the element.
        /// </summary>
        private string _resampleUOMID;

        /// <summary>
        /// Kept as a single string, with no rule on its length or content.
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
            set
            {
                // No range check: zero, negative and NaN values are stored and serialized
                // unchanged.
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
                // Stores the reference as given; a null record is left out of the XML.
                this._dataQualityRecord = value;
            }
        }
    }
}
