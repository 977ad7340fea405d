/*
 * Maps two control valve defaults onto string values reached through the base section's indexer,
 * each tagged with the default key it pairs with. Both are nullable, so an empty stored value
 * stands for unset.
 */
using System.Configuration;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class ControlValveDefaultSection : AttributedSectionBase
    {
        [ConfigurationProperty("ControlValveFlowMethod")]
        [PrefsDefaultValue("ControlValveFailure_MassFlowCalculationMethod")]
        public int? ControlValveFlowMethod
        {
            // Stored as an integer code. An empty value reads as null.
            get { return string.IsNullOrEmpty(this["ControlValveFlowMethod"].Value) ? (int?)null : int.Parse(this["ControlValveFlowMethod"].Value); }
            set { this["ControlValveFlowMethod"].Value = value.ToString(); }
        }

        [ConfigurationProperty("ControlValveUseRigorousTwoPhaseCalc")]
        [PrefsDefaultValue("ControlValveFailure_DoRigorousSizing")]
        public bool? ControlValveUseRigorousTwoPhaseCalc
        {
            // bool.Parse ignores case, so "True" written by the setter and "true" typed by hand
            // both read back; any other non-empty text throws FormatException.
            get { return string.IsNullOrEmpty(this["ControlValveUseRigorousTwoPhaseCalc"].Value) ? (bool?)null : bool.Parse(this["ControlValveUseRigorousTwoPhaseCalc"].Value); }
            set { this["ControlValveUseRigorousTwoPhaseCalc"].Value = value.ToString(); }
        }
    }
}
