/*
 * Describes one material's inventory at one location and ties together opening, target and closing
 * amounts and a holding cost, all written and read by XmlSerializer. The optional value-type
 * members are paired with Specified flags so that they can be absent from the XML, and the flags
 * are not written as elements themselves. Only ModificationStatus is moved into the Common
 * namespace, and every other child element sits in PrdPln.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Inventory_item
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class InventoryItem
    {
        private string _materialID;

        private string _locationID;

        /// <summary>
        /// An enum cannot be null, so whether it appears in the XML is tracked separately by
        /// _massOrVolumeBasisSpecified.
        /// </summary>
        private MassOrVolumeBasisType _massOrVolumeBasis;

        private bool _massOrVolumeBasisSpecified;

        private string _comment;

        private int _materialLotID;

        private bool _materialLotIDSpecified;

        private OpeningInventory _openingInventory;

        private TargetInventory _targetInventory;

        private ClosingInventory _closingInventory;

        private HoldingCost _holdingCost;

        private ModificationStatus _modificationStatus;

        public string MaterialID
        {
            get { return _materialID; }
            set { _materialID = value; }
        }

        public string LocationID
        {
            get { return _locationID; }
            set { _locationID = value; }
        }

        public MassOrVolumeBasisType MassOrVolumeBasis
        {
            get { return _massOrVolumeBasis; }
            set { _massOrVolumeBasis = value; }
        }

        /// <summary>
        /// XmlSerializer writes MassOrVolumeBasis only when this flag is true, and sets the flag to
        /// true when it reads the element. XmlIgnore keeps the flag from becoming an element of its
        /// own. Assigning the enum without also setting this flag leaves the enum out of the
        /// output.
        /// </summary>
        [XmlIgnore]
        public bool MassOrVolumeBasisSpecified
        {
            get { return _massOrVolumeBasisSpecified; }
            set { _massOrVolumeBasisSpecified = value; }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public int MaterialLotID
        {
            get { return _materialLotID; }
            set { _materialLotID = value; }
        }

        /// <summary>
        /// This follows the same pattern for the int MaterialLotID. While the flag is false the
        /// element is omitted, even if a nonzero value was assigned, and a document without the
        /// element reads back as 0 with the flag false.
        /// </summary>
        [XmlIgnore]
        public bool MaterialLotIDSpecified
        {
            get { return _materialLotIDSpecified; }
            set { _materialLotIDSpecified = value; }
        }

        /// <summary>
        /// Reference-typed children such as this one are simply omitted when null, so they need no
        /// flag.
        /// </summary>
        public OpeningInventory OpeningInventory
        {
            get { return _openingInventory; }
            set { _openingInventory = value; }
        }

        public TargetInventory TargetInventory
        {
            get { return _targetInventory; }
            set { _targetInventory = value; }
        }

        public ClosingInventory ClosingInventory
        {
            get { return _closingInventory; }
            set { _closingInventory = value; }
        }

        public HoldingCost HoldingCost
        {
            get { return _holdingCost; }
            set { _holdingCost = value; }
        }

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public ModificationStatus ModificationStatus
        {
            get { return _modificationStatus; }
            set { _modificationStatus = value; }
        }
    }
    #endregion
}
