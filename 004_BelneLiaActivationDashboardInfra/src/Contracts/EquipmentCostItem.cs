/*
 * One row of equipment cost data for the economics overlay, naming the unit, its parent unit
 * operation and equipment. It carries costs, weights, units and any sizing or evaluation error
 * text.
 */
namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public class EquipmentCostItem
    {
        #region properties
        public string Handle { get; set; }
        public string Unit { get; set; }
        public string ParentUnitOp { get; set; }
        public string Equipment { get; set; }
        public string EquipmentCost { get; set; }
        public string InstalledCost { get; set; }
        /// <summary>
        /// Costs and weights are strings, so any arithmetic must parse them first; PercentCost is
        /// the only double and ColorFormat the only int.
        /// </summary>
        public int ColorFormat { get; set; }
        public double PercentCost { get; set; }
        public string Weight { get; set; }
        public string InstallWeight { get; set; }
        public string OperatingCost { get; set; }
        public string CostUnits { get; set; }
        public string WeightUnits { get; set; }
        public string UtilityCostUnits { get; set; }
        public string SizingError { get; set; }
        public string EvaluationError { get; set; }

        #endregion //properties
    }
}
