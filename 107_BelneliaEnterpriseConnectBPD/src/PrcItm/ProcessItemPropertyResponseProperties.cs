/*
 * Carries the descriptive part of an item property response, with the same members and namespaces
 * as the group response properties: an acquisition timestamp and separator string in PrcItm, a
 * data source and quality record in Common, and a catch-all for extra elements. XmlSerializer
 * writes them in that declaration order; on reading, a child whose name or namespace matches none
 * of the typed members is stored in Any rather than dropped.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemPropertyResponseProperties
    {

        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _dataAcquiredDateTime;

        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        private string _itemIDSeparator;

        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;

        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Not given a namespace override, so it is serialized in PrcItm although its type is
        /// declared in Common.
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

        /// <summary>
        /// Raw string with no check on content; a null value is left out of the output.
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
        /// Extra elements here are written after DataQualityRecord.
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
