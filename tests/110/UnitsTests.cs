namespace BelneLia.Suite.Tests
{
    using BelneLia.EquipmentAnalysis.PSVControlResources;
    using BelneLia.EquipmentAnalysis.Resources;
    using Xunit;

    public class EquipmentAnalysisUnitsTests
    {
        [Fact]
        public void Quantity_ConvertsBetweenUnits_IncludingOffsetUnits()
        {
            Assert.Equal(212.0, new Temperature(100, Units.C).ValueIn(Units.F), 9);
            Assert.Equal(2.54, new Distance(1, Units.inch).ValueIn(Units.m) * 100, 12);
            Assert.Throws<System.ArgumentException>(() => new Area(1, Units.cm2).ValueIn(Units.m));
        }

        [Fact]
        public void FormatNumber_KeepsAboutFourSignificantDigits_AndSwitchesToScientificForSmallValues()
        {
            Format.SystemCulture = System.Globalization.CultureInfo.InvariantCulture;

            Assert.Equal("12.35", Format.FormatNumber(12.3456));
            Assert.Equal("5.000E-002", Format.FormatNumber(0.05));
            Assert.Equal("2.500", Format.FormatOrificeValue(-2.5));
        }
    }
}
