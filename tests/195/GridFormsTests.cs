using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport;
using CxsSimulationHost;
using Microsoft.Practices.Unity;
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

        [Fact]
        public void StreamReport_BuiltInGroupAsksTheCoreByItsKey()
        {
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IStreamGroupPresenter>(new StreamGroups());
            var manager = new StreamGroupsManager(container);

            var initialized = manager.GetAllGroupItems().Single(g => g.Type == StreamGroupType.Initialized);
            Assert.Equal(new[] { "S1" }, manager.GetStreamsDefinedInStreamGroup(initialized));
        }

        [Fact]
        public void StreamReport_SortsNamesWithLongNumbers()
        {
            Assert.True(StringComparerMethods.AlphaCompareText("S10000000000", "S2") > 0);
        }

        // The core's stream groups: the built-in Initialized group is kept under the key "Initial".
        private class StreamGroups : IStreamGroupPresenter
        {
            public IEnumerable<string> GetSelectedStreams(string userDefinedGroupName) { return userDefinedGroupName == "Initial" ? new[] { "S1" } : null; }
            public IEnumerable<StreamGroupInfo> GetAllUserDefinedGroups() { return null; }
            public IEnumerable<StreamGroupInfo> GetAllGroupsOrderByPriority() { return null; }
            public IEnumerable<StreamGroupInfo> GetAllActiveGroupsOrderByPriority() { return null; }
            public bool SaveUserDefinedGroup(string userDefinedGroupName, IEnumerable<string> streams) { return false; }
            public string CreateNewUserDefinedGroup(IEnumerable<string> streams) { return null; }
            public IEnumerable<string> FastQueryAllMaterialStreams() { return null; }
            public IEnumerable<string> QueryAllMaterialStreams() { return null; }
            public IEnumerable<string> GetAllSections() { return null; }
            public string GetStreamGroupTemplate(string groupName) { return null; }
            public string GetPropertySIUnits(string propertyEngineName) { return null; }
        }
    }
}
