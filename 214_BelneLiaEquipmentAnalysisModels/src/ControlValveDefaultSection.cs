using System.Configuration;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Defaults for control valve failure cases.
    /// </summary>
    internal class ControlValveDefaultSection : AttributedSectionBase
    {
        [ConfigurationProperty("ControlValveFlowMethod")]
        [PrefsDefaultValue("ControlValveFailure_MassFlowCalculationMethod")]
        public int? ControlValveFlowMethod
        {
            // Stored as an integer code. An empty value throws FormatException on read.
            get { return int.Parse(this["ControlValveFlowMethod"].Value); }
            set { this["ControlValveFlowMethod"].Value = value.ToString(); }
        }

        [ConfigurationProperty("ControlValveUseRigorousTwoPhaseCalc")]
        [PrefsDefaultValue("ControlValveFailure_DoRigorousSizing")]
        public bool? ControlValveUseRigorousTwoPhaseCalc
        {
            get { return bool.Parse(this["ControlValveUseRigorousTwoPhaseCalc"].Value); }
            set { this["ControlValveUseRigorousTwoPhaseCalc"].Value = value.ToString(); }
        }
    }
}
