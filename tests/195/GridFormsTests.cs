using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport;
using CxsSimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The grid forms' view models do not run under Mono (the EO variable grid's tables are WPF grid tables, and the
    // parameter tables' data paths watch their parameters through WPF's property change manager); the stream report's
    // calculation request runs on the engine stand-in.
    public class GridFormsTests : IDisposable
    {
        private const string Report = "Top.appModelV8.Data.Results Summary";
        private readonly string _path;
        private readonly CxsCase _case;

        public GridFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                "Top.appModelV8.Custom Actions|value=\n" +
                Report + ".Input.TFF|value=\n" +
                "Top.appModelV8.Data.Blocks.B1|value=\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        // The host's Happ node, bound at run time: the test project also references a part with its own IHNode copy.
        private dynamic Node(string path)
        {
            return _case.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { path });
        }

        [Fact]
        public void StreamReport_CalculationAsksTheEngineForEachStreamAndProperty()
        {
            var properties = new[] { new TemplatePropertyItem(new PhysicalProperty("TEMP")), new TemplatePropertyItem(new PhysicalProperty("PRES")) };

            Assert.True(new EngineCalculator().DoCalculation(Node(Report), Report, new[] { "S1", "S2" }, properties));

            var table = _case.ResolveNode(Report + ".Input.TFF").GetStringAttribute("value").Split('\n');
            Assert.Equal(5, table.Length);
            Assert.Equal("S2\t<Property Type=\"PhysicalProperty\" EngineName=\"PRES\" />", table[3]);
        }

        [Fact]
        public void StreamReport_NodeWithoutTableOrNothingToCalculate_IsNotSent()
        {
            var calculator = new EngineCalculator();
            var property = new[] { new TemplatePropertyItem(new PhysicalProperty("TEMP")) };

            Assert.False(calculator.DoCalculation(Node("Top.appModelV8.Data.Blocks.B1"), "Top.appModelV8.Data.Blocks.B1", new[] { "S1" }, property));
            Assert.False(calculator.DoCalculation(Node(Report), Report, new string[0], property));
            Assert.Equal(string.Empty, _case.ResolveNode(Report + ".Input.TFF").GetStringAttribute("value") ?? string.Empty);
        }
    }
}
