using System;
using System.Collections.Generic;
using System.IO;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PSVCalculationTests
    {
        public PSVCalculationTests()
        {
            // The unit table is installed beside 110's assembly; xunit runs that assembly from a shadow copy, so the
            // table goes beside the copy too.
            string table = ResourceHelper.GetXmlFilePath("BelneLia.EquipmentAnalysis.Units.xml");
            if (!File.Exists(table))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(table)), table);
        }

        [Fact]
        public void SizingConvertsTheScenarioUnitsToTheEngineUnits()
        {
            // The flashes take absolute kPa and °C: 10 barg at 1.01325 bar ambient is 1000 + 101.325 kPa; 212 °F is 100 °C.
            Assert.Equal(1101.325, PSVCalculation.ConvertToHysysUnits("GaugePressure", 10, UnitStrings.GaugePressure_barG, 1.01325, UnitStrings.AbsPressure_barA), 6);
            Assert.Equal(100, PSVCalculation.ConvertToHysysUnits("Temperature", 212, UnitStrings.Temp_F), 9);
            // The vapour sizing hands the engine lb/h: the scenario's 22679.6185 kg/h is 50,000 lb/h (1 lb = 0.45359237 kg).
            Assert.Equal(50000, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, UnitStrings.MassFlow_lbh, 50000 * 0.45359237, "MassFlow"), 6);
        }

        [Fact]
        public void ANewScenarioOfAVapourIsSizedByTheVapourOrificeCalculation()
        {
            // A new scenario's sizing method comes from its fluid's phase (PRDModel.CreateScenario); the orifice
            // calculation sizes a vapour under Vapor (API 520 vapour relief), the method 109's list calls Gas.
            Assert.Equal(OrificeSizingMethod.Vapor, PRDModel.GetModelType(FluidPhaseRegime.Vapor, ReliefDeviceType.PSV, false));
        }

        [Fact]
        public void LoadedSettingsRefreshTheLightweightFlangeAndBackPressureLimitViews()
        {
            // These three setters notify, so a load must tell bound views to read them again.
            var settings = new PSVSettingsModel(null);
            var raised = new List<string>();
            settings.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            settings.OnSettingsLoaded();
            Assert.Contains(nameof(PSVSettingsModel.IncludeLightweightFlanges), raised);
            Assert.Contains(nameof(PSVSettingsModel.MaxBackPress_BalBellow), raised);
            Assert.Contains(nameof(PSVSettingsModel.MaxBackPress_Pilot), raised);
        }
    }
}
