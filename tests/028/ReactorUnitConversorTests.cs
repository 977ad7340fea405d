using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls;
using BelneLia.LanroVex.Reactor.UnitConversor;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ReactorUnitConversorTests
    {
        // Unit rows are numbered from 1 in the conversor's table order: 17 LENGTH, 20 PRESSURE,
        // 22 TEMPERATURE, 27 VOLUME.
        private const int Length = 17, Temperature = 22, Volume = 27;

        [Fact]
        public void PotGeometryConversions_GoThroughTheBaseUnit()
        {
            // The pot geometry takes its lengths to meters and its volume back from cubic meters.
            double diameter, volume;
            GeometryCalculator.ConvertUnit(Length, 2.0, "ft", "meter", out diameter);
            GeometryCalculator.ConvertUnit(Volume, 1.0, "cum", "cuft", out volume);

            Assert.Equal(0.6096, diameter, 9);
            Assert.Equal(35.3146667, volume, 6);
            // An offset unit: 212 F is 373.15 K on the base side, 100 C out.
            Assert.Equal(100.0, Conversor.convertValueFromTo(212.0, Temperature, "F", "C"), 6);
        }

        [Fact]
        public void UnknownUnitOrUnitRow_ReturnsTheValueUnchanged()
        {
            // Unit names are case-sensitive, and row 0 names no category.
            Assert.Equal(5.0, Conversor.convertValueFromTo(5.0, Temperature, "c", "K"));
            Assert.Equal(5.0, Conversor.convertValueFromTo(5.0, 0, "F", "C"));
        }
    }
}
