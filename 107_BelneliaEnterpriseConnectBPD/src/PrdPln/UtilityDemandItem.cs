/*
 * Records one demand for a utility, with identifiers for the register, utility, demand, source and
 * destination, a supply-demand state, a comment, and the usage, price and margin value, all mapped
 * to XML by XmlSerializer. Only MarginValue is placed in the Common namespace, and every other
 * element sits in PrdPln.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Utility_demand_item
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class UtilityDemandItem
    {
        private string _registerID;

        /// <summary>
        /// RegisterID is a string, but XmlSerializer still honours this Specified flag. RegisterID
        /// is written only when the flag is true, even if it holds a value, and reading the element
        /// sets the flag to true.
        /// </summary>
        private bool _registerIDSpecified;

        private string _utilityID;

        private string _demandID;

        private string _sourceID;

        private string _destinationID;

        /// <summary>
        /// The state enum has no Specified flag, so it is always written, using the enum's default
        /// value when it was never set.
        /// </summary>
        private SupplyDemandStateType _supplyDemandState;

        private string _comment;

        /// <summary>
        /// UtilityUsage and UtilityPrice stay in PrdPln. UtilityPrice is the class with a value, a
        /// unit of measure and an optional range.
        /// </summary>
        private UtilityUsage _utilityUsage;

        private UtilityPrice _utilityPrice;

        private MarginValue _marginValue;

        public string RegisterID
        {
            get { return _registerID; }
            set { _registerID = value; }
        }

        [XmlIgnore]
        public bool RegisterIDSpecified
        {
            get { return _registerIDSpecified; }
            set { _registerIDSpecified = value; }
        }

        public string UtilityID
        {
            get { return _utilityID; }
            set { _utilityID = value; }
        }

        public string DemandID
        {
            get { return _demandID; }
            set { _demandID = value; }
        }

        public string SourceID
        {
            get { return _sourceID; }
            set { _sourceID = value; }
        }

        public string DestinationID
        {
            get { return _destinationID; }
            set { _destinationID = value; }
        }

        public SupplyDemandStateType SupplyDemandState
        {
            get { return _supplyDemandState; }
            set { _supplyDemandState = value; }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public UtilityUsage UtilityUsage
        {
            get { return _utilityUsage; }
            set { _utilityUsage = value; }
        }

        public UtilityPrice UtilityPrice
        {
            get { return _utilityPrice; }
            set { _utilityPrice = value; }
        }

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public MarginValue MarginValue
        {
            get { return _marginValue; }
            set { _marginValue = value; }
        }
    }
    #endregion
}
