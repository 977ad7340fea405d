/*
 * Describes one planning period: its identifier and description, its time span, and a separate
 * list for each kind of activity in it. The activity kinds are economic, inventory, supply,
 * demand, transfer, utility supply, utility demand and equipment activities, plus blend recipes.
 * XmlSerializer maps each property to a child element, with the time range and duration in the
 * Common namespace and the rest in PrdPln. Any child element that no other member claims is kept
 * in Any, so it is carried through unchanged when the period is read and written again.
 */
using System.Xml;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Production_plan_period
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public class ProductionPlanPeriod
    {
        private string _periodID;

        private string _description;

        /// <summary>
        /// DateTimeRange and Duration are independent fields, and nothing here checks that they
        /// agree or that either one is set.
        /// </summary>
        private DateTimeRange _dateTimeRange;

        private Duration _duration;

        private EconomicActivityCollection _economicActivities;

        private InventoryItemCollection _inventoryActivities;

        private SupplyItemCollection _supplyActivities;

        private DemandItemCollection _demandActivities;

        private TransferItemCollection _transferActivities;

        private UtilitySupplyItemCollection _utilitySupplyActivities;

        private UtilityDemandItemCollection _utilityDemandActivities;

        private EquipmentActivityCollection _equipmentActivities;

        private BlendRecipeCollection _recipes;

        private XmlElement[] _any;

        /// <summary>
        /// PeriodID is a plain string, with no uniqueness or format check in this class.
        /// </summary>
        public string PeriodID
        {
            get { return _periodID; }
            set { _periodID = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public DateTimeRange DateTimeRange
        {
            get { return _dateTimeRange; }
            set { _dateTimeRange = value; }
        }

        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public Duration Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        /// <summary>
        /// Each activity list is written as a wrapper element named after the property, with its
        /// items inside in PrdPln, and IsNullable false drops null entries. A null list leaves out
        /// the wrapper entirely, while an empty list still writes an empty wrapper.
        /// </summary>
        [XmlArrayItem(IsNullable = false)]
        public EconomicActivityCollection EconomicActivities
        {
            get { return _economicActivities; }
            set { _economicActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public InventoryItemCollection InventoryActivities
        {
            get { return _inventoryActivities; }
            set { _inventoryActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public SupplyItemCollection SupplyActivities
        {
            get { return _supplyActivities; }
            set { _supplyActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public DemandItemCollection DemandActivities
        {
            get { return _demandActivities; }
            set { _demandActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public TransferItemCollection TransferActivities
        {
            get { return _transferActivities; }
            set { _transferActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public UtilitySupplyItemCollection UtilitySupplyActivities
        {
            get { return _utilitySupplyActivities; }
            set { _utilitySupplyActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public UtilityDemandItemCollection UtilityDemandActivities
        {
            get { return _utilityDemandActivities; }
            set { _utilityDemandActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public EquipmentActivityCollection EquipmentActivities
        {
            get { return _equipmentActivities; }
            set { _equipmentActivities = value; }
        }

        [XmlArrayItem(IsNullable = false)]
        public BlendRecipeCollection Recipes
        {
            get { return _recipes; }
            set { _recipes = value; }
        }

        /// <summary>
        /// The activity lists are matched by their property names, so only elements outside all of
        /// them end up here. If a property were renamed, elements from older documents that carry
        /// the old name would arrive in Any instead.
        /// </summary>
        [XmlAnyElement()]
        public XmlElement[] Any
        {
            get { return _any; }
            set { _any = value; }
        }
    }
    #endregion
}
