/*
 * Carries the descriptive part of an item group response: an acquisition timestamp, the data
 * source, an item ID separator string, a data quality record and any unmapped extra elements.
 * Members are written in declaration order, each in its own namespace: the timestamp and separator
 * in PrcItm, the data source and quality record in Common. An element whose namespace does not
 * match its member is not bound to it and instead lands in Any.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemGroupResponseProperties
    {
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _dataAcquiredDateTime;

        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        private string _itemIDSeparator;

        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;

        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// No namespace override, so the timestamp element is in PrcItm even though its type comes
        /// from Common.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType DataAcquiredDateTime
        {
            get
            {
                return this._dataAcquiredDateTime;
            }
            set
            {
                this._dataAcquiredDateTime = value;
            }
        }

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
        /// Catch-all for unmapped child elements; they are written back after DataQualityRecord, so
        /// they round-trip.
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
                this._any = value;
            }
        }
    }
}
