/*
 * Carries a trained variable's name, CxsPath, TrainedValue, Initial value with a user-entered
 * flag, limits and unit fields; with only a parameterless constructor, every property is set by
 * assignment.
 */
namespace BelneLia.LanroVex.AddInContracts
{
    public class TrainedVariable
    {
        public string Name { get; set; }
        public string CxsPath { get; set; }
        public double TrainedValue { get; set; }
        public double Initial { get; set; }
        public bool Initial_UserEntered { get; set; }
        public double LowerLimit { get; set; }
        public double UpperLimit { get; set; }
        public string UnitType { get; set; }
        public string UnitTypeDisplayName { get; set; }
        public bool IsCustomUnitType { get; set; }
        public string Units { get; set; }
        public bool IsCustomUnit { get; set; }
        public string Description { get; set; }

        public TrainedVariable() { }
    }
}
