using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PSVControlLibraryTests
    {
        // A stream inside a nested block gives the dotted chain of its block names, then the stream ID.
        [Fact]
        public void FullPathWithID_ChainsNestedBlockNames()
        {
            string path = PSVScenarioControlViewModel.GetFullPathWithID(
                "Top.appModelV8.Blocks.B1.Data.Blocks.B2.Data.Streams.S3",
                "Top.appModelV8.PSVScenario.1",
                "7");

            Assert.Equal("B1.B2.7", path);
        }
    }
}
