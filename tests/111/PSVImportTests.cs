using BelneLia.EquipmentAnalysis.PSVImport;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PSVImportTests
    {
        // The import compares PSVPlus values with the recalculated ones as a percent of the old value.
        [Fact]
        public void PSVImport_PercentError_IsRelativeToOldValue()
        {
            Assert.Equal(5.0, ModelBuilder.pErr(10.0, 9.5), 9);
            Assert.Equal(5.0, ModelBuilder.pErr(10.0, 10.5), 9);
        }
    }
}
