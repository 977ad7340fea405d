using System.Collections.Generic;
using System.IO;
using BelneLia.LanroVex.Infrastructure;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class LanroVexInfrastructurePWRParserTests
    {
        [Fact]
        public void ParsesEachPlotBlockWithItsHeaderAndProperties()
        {
            var text = "BeginPlot PROFILE FEEDWATER, ColdTC, IMG1\nIndepVar=TEMP\nbasis = 2\nEndPlot\nBeginPlot ANALYSIS X, Other\nUnitRow=3\nEndPlot\n";
            var plots = new List<PWRPlotType>();

            new PWRParser().ParsePwrFile(new StreamReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(text))), ref plots);

            Assert.Equal(2, plots.Count);
            Assert.Equal("PROFILE", plots[0].PoltHeaderType);
            Assert.Equal("ColdTC", plots[0].TagId);
            Assert.Equal("IMG1", plots[0].ImageId);
            Assert.Equal("TEMP", plots[0].IndependentVar);
            Assert.Equal(2, plots[0].Basis);
            Assert.Equal(3, plots[1].UnitRow);

            PWRPlotType found = null;
            Assert.True(new PWRParser().FindPlotType("Other", ref plots, ref found));
            Assert.Same(plots[1], found);
        }

        [Fact]
        public void ResourceKeyReplacesPunctuationWithUnderscores()
        {
            Assert.Equal("PROFILE_A_b__PlotTitle", new PWRParser().ConstructKey("PROFILE", "A(b)", "PlotTitle"));
        }
    }
}
