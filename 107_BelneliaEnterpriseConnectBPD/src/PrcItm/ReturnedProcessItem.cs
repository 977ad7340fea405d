/*
 * Describes one item returned in a response: its item ID, a data quality record in the Common
 * namespace, a wrapped list of its properties and any unmapped extra elements. XmlSerializer
 * writes these in that order; on reading, members missing from the input stay null.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ReturnedProcessItem
    {

        private string _itemID;

        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;

        private ProcessItemPropertyCollection _processItemProperties;

        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// ItemID element in PrcItm; not checked for presence or uniqueness here.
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
        /// Wrapper element ProcessItemProperties with one child per entry; null entries are not
        /// written as xsi:nil, and a null collection writes no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public ProcessItemPropertyCollection ProcessItemProperties
        {
            get
            {
                return this._processItemProperties;
            }
            set
            {
                this._processItemProperties = value;
            }
        }

        /// <summary>
        /// Catch-all for child elements that none of the typed members match.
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
