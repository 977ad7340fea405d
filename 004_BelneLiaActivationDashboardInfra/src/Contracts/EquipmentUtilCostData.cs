/*
 * Holds a list of utility data entries, which the constructor starts as an empty list.
 */
using System.Collections.Generic;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public class EquipmentUtilCostData
    {
        public EquipmentUtilCostData()
        {
            UtilityDataList = new List<UtilityDataProperty>();
        }

        public IList<UtilityDataProperty> UtilityDataList { get; set; }
    }
}
