/*
 * Describes one item update: the target item ID, a list of values in the Common namespace, and any
 * extra elements the serializer cannot map.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable = false)]
    public class ProcessItemUpdate
    {

        private string _itemID;

        private Belnelia.EnterpriseConnect.BPD.Common.ValueList _valueList;

        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Written as an ItemID element in PrcItm; a null ID is simply omitted, with no check that
        /// it is present.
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
        /// Bound in the Common namespace, unlike ItemID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ValueList ValueList
        {
            get
            {
                return this._valueList;
            }
            set
            {
                this._valueList = value;
            }
        }

        /// <summary>
        /// Unmapped children are kept and rewritten after ValueList.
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
