namespace BelneLia.Suite.Tests
{
    using BelneLia.Adb;
    using BelneLia.EquipmentAnalysis.Models;
    using Xunit;

    public class PrdSystemResourcesTests
    {
        [Fact]
        public void NewPrdSystem_NamesItsDischargeLocationFromTheModelResources()
        {
            // What the PSV case does to add a PRD system: the new requirement reads 110's ModelResource.
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var system = PressureProtectionRequirement.CreateNew(top);

                Assert.Equal("F", system.DischargeLocation.Name.Value);
            }
            finally
            {
                analysis.Close();
            }
        }
    }
}
