using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        /// <summary>
        /// Unlisted emergency types that are chemical reactions take the polymer reactor relieving flow keys.
        /// </summary>
        private bool IsPolymerReactor => EmergencyType == EmergScenarioType.Chemical_Reaction;

        /// <summary>
        /// Checks, in debug builds, that the scenario has its constraints model and its property map before a
        /// relief load property is read.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void PropertyAndConstraintChecks()
        {
            System.Diagnostics.Debug.Assert(Model != null && Properties != null, "Scenario read before its constraints model was set");
        }

        /// <summary>
        /// The model's overpressure changed other than through the OverPress setter: the relief pressure
        /// follows, and the scenario recalculates.
        /// </summary>
        private void OnOverPressureChanged()
        {
            UpdateReliefPressure();
            Calculate(s_OverPress);
        }

        /// <summary>
        /// Absolute pressures of the sizing depend on the ambient pressure of the case.
        /// </summary>
        private void OnAmbientPressureChanged()
        {
            Calculate(s_AtmPress);
        }

        /// <summary>
        /// Whether compositions are stored for stepwise fire calculations changes only fire results.
        /// </summary>
        private void OnFireCompositionStorageChanged()
        {
            if (EmergencyType == EmergScenarioType.FIRE)
                Calculate(null);
        }

        /// <summary>
        /// The simulator's relief block rates the valve from the stream alone, so a fire heat input
        /// calculated earlier is cleared before it runs.
        /// </summary>
        internal void stripHeatdata()
        {
            if (ReliefLoadCalculation is Fire)
                EraseProperty<double>(s_FIRECalcHeatInput, false);
        }
    }
}
