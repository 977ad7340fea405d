/*
 * Describes one item in a configuration response: a short ID and a full ID as separate strings, a
 * data quality record in the Common namespace, a properties block and a nested ProcessItems
 * element. Unlike ReturnedProcessItem it has no catch-all for unknown elements, so child elements
 * that match none of these members are ignored on reading and lost if the object is written back
 * out.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ReturnedProcessItemConfig
    {
        private string mItemID;

        private string mFullItemID;

        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord mDataQualityRecord;

        private ProcessItemProperties mProcessItemProperties;

		private ProcessItems mProcessItems;

        /// <summary>
        /// Both IDs are stored as given; nothing here derives one from the other.
        /// </summary>
        public string ItemID
        {
            get
            {
                return this.mItemID;
            }
            set
            {
                this.mItemID = value;
            }
        }

        public string FullItemID
        {
            get
            {
                return this.mFullItemID;
            }
            set
            {
                this.mFullItemID = value;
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

        public ProcessItemProperties ProcessItemProperties
        {
            get
            {
                return this.mProcessItemProperties;
            }
            set
            {
                this.mProcessItemProperties = value;
            }
        }

        /// <summary>
        /// Its element follows ProcessItemProperties on output.
        /// </summary>
        public ProcessItems ProcessItems
        {
            get
            {
                return this.mProcessItems;
            }
            set
            {
                this.mProcessItems = value;
            }
        }
    }
}
