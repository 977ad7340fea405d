using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    /// <summary>
    /// Unit lists for the unit combos and the relief temperature source lists for the scenario
    /// view; each list is built on every read, so callers may bind or change it freely.
    /// </summary>
    public static class GenaricSettings
    {
        public static List<string> GaugePressUnits => UnitConversion.GetUnits(UnitTypes.GaugePressure);
        public static List<string> MassflowUnits => UnitConversion.GetUnits(UnitTypes.MassFlow);
        public static List<string> SmallLengthUnits => UnitConversion.GetUnits(UnitTypes.SmallLength);
        public static List<string> LengthUnits => UnitConversion.GetUnits("Length");
        public static List<string> TempUnits => UnitConversion.GetUnits("Temperature");

        /// <summary>ManualInput, Calculated and VaporPressureCurve, at indexes 0, 1 and 2.</summary>
        public static List<ComboBoxItemWithTooltip> RelTempSourceListGeneral =>
            RelTempItems(ReliefTemperatureSource.ManualInput, ReliefTemperatureSource.Calculated, ReliefTemperatureSource.VaporPressureCurve);

        /// <summary>The fire sources, at the indexes of PositiveFormation, MedianVaporRate, TotalFormation and FixedWettedArea.</summary>
        public static List<ComboBoxItemWithTooltip> RelTempSourceListFire =>
            RelTempItems(ReliefTemperatureSource.FireVesselWettedPosFormationFire, ReliefTemperatureSource.FireVesselWettedMedianVaporRateFire,
                ReliefTemperatureSource.FireVesselWettedMedianVaporRateFire, ReliefTemperatureSource.FireFixedArea);

        public static List<ComboBoxItemWithTooltip> RelTempSourceListCalculated =>
            RelTempItems(ReliefTemperatureSource.TubeRuptureCalculated);

        private static List<ComboBoxItemWithTooltip> RelTempItems(params ReliefTemperatureSource[] sources)
        {
            return sources.Select(s => new ComboBoxItemWithTooltip(TranslateUiStrings.ReliefTemperatureSource.StringValue(s))).ToList();
        }
    }
}
