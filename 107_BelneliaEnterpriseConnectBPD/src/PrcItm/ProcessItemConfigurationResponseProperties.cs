/*
 * Carries the descriptive part of a configuration response: where the items came from, an item ID
 * separator string and a data quality record. The data source and quality record are written in
 * the Common namespace while the separator stays in PrcItm, so each member's namespace must match
 * the incoming document for it to bind.
 */
using Belnelia.EnterpriseConnect.BPD.Common;
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemConfigurationResponseProperties
    {
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource mProcessItemDataSource;

        /// <summary>
        /// Kept as a raw string with no check on its length or content; a null value is simply left
        /// out of the XML.
        /// </summary>
        private string mItemIDSeparator;

        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord mDataQualityRecord;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return this.mProcessItemDataSource;
            }
            set
            {
                this.mProcessItemDataSource = value;
            }
        }

        public string ItemIDSeparator
        {
            get
            {
                return this.mItemIDSeparator;
            }
            set
            {
                this.mItemIDSeparator = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return this.mDataQualityRecord;
            }
            set
            {
                this.mDataQualityRecord = value;
            }
        }
    }
}
