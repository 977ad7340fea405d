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

        [Fact]
        public void ParametricPointsTakeTheirOwnCurveAtTheirOwnLocation()
        {
            var data = new ParametricData();
            data.AddData2(0, 1.0);
            data.AddData2(1, 2.0);
            data.AddData2(2, 2.0);
            data.AddData2(1, 1.0);

            Assert.Equal(2, data.GetNCurve());
            Assert.Equal(1, data.GetCurve(2));
            Assert.Equal(0, data.GetCurve(1));
        }

        private class AcmModel { public string[] Procedures { get; set; } }

        [Fact]
        public void ProceduresCopyThatFailsPartwayReturnsZero()
        {
            string dir = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N"));
            string outDir = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            File.WriteAllText(Path.Combine(dir, "a.f"), "x");
            var model = new AcmModel { Procedures = new[] { Path.Combine(dir, "a.f"), Path.Combine(dir, "missing.f") } };
            try
            {
                Assert.Equal(0, BelneLia.LanroVex.ACMModelLibraryHelper.ACM_GetModelProcedures(model, outDir));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
