using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.ZALDETIA;
using BelneLia.CydaRa.RemotingServices;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class AswxlSimulationTests : IDisposable
    {
        private readonly string _path;

        public AswxlSimulationTests()
        {
            ConnectAddin();
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, CydaRaCaseTests.CaseText);
        }

        // Excel's part: it loads the add-in, whose start registers the simulation host's adapter.
        internal static Connect ConnectAddin(Excel.Application excel = null)
        {
            var addIn = new Connect();
            Array custom = new object[0];
            addIn.OnConnection(excel ?? new Excel.Application(), Extensibility.ext_ConnectMode.ext_cm_Startup, addIn, ref custom);
            return addIn;
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void SimulationOpensCaseBindsPathsAndRuns()
        {
            ZALDETIASimulation sim = new ZALDETIASimulation(_path);
            sim.Active = true;
            try
            {
                Assert.True(sim.Active);
                Hashtable bound = sim.BindToPaths(new[] { "Top.Feed", "Top.Missing" }, true);
                Assert.NotNull(bound["Top.Feed"]);
                Assert.Null(bound["Top.Missing"]);
                Assert.Same(bound["Top.Feed"], sim.ResolveVariable("Top.Feed"));
            }
            finally
            {
                sim.Active = false;
            }
            Assert.False(sim.Active);
        }

        // A restored workbook's variable rows match what the simulation binds by their position among its paths.
        [Fact]
        public void SimulationBindsPathsByTheirPosition()
        {
            ISimulation sim = new ZALDETIASimulation(_path);
            sim.Active = true;
            try
            {
                Hashtable bound = sim.BindToPaths(new[] { "Top.Missing", "Top.Feed" });
                Assert.Equal(new object[] { 1 }, bound.Keys.Cast<object>());
                Assert.Equal("Top.Feed", ((IVariable)bound[1]).Path);
            }
            finally
            {
                sim.Active = false;
            }
        }

        [Fact]
        public void VariableListAssignedWithoutListenersHoldsEveryNewItem()
        {
            ZALDETIASimulation sim = new ZALDETIASimulation(_path);
            sim.Active = true;
            try
            {
                IVariable feed = sim.ResolveVariable("Top.Feed"), product = sim.ResolveVariable("Top.Product");
                VariableCollection list = new VariableCollection(new IVariable[] { feed });
                list.Assign(new IVariable[] { product, feed });
                Assert.Equal(2, list.Count);
                Assert.Same(product, list[0]);
                Assert.Same(feed, list[1]);
            }
            finally
            {
                sim.Active = false;
            }
        }

        [Fact]
        public void SavedDataKeepsItsConditionedValuesWhenRestored()
        {
            var saved = new ASWXLData();
            ASWXLData.ModelVariableRow row = saved.ModelVariable.NewModelVariableRow();
            row.Name = "Feed";
            row.CondValue = "12.5";
            saved.ModelVariable.AddModelVariableRow(row);

            // The workbook reads its saved data through its surrogate selector, as it opens a workbook.
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, saved);
            stream.Position = 0;
            var selector = (ISurrogateSelector)Activator.CreateInstance(typeof(Workbook).Assembly.GetType("BelneLia.ASWXL.WorkbookSurrogateSelector"), true);
            var restored = (ASWXLData)new BinaryFormatter(selector, new StreamingContext(StreamingContextStates.File | StreamingContextStates.Persistence)).Deserialize(stream);

            Assert.Equal("12.5", restored.ModelVariable[0].CondValue);
        }

        [Fact]
        public void SimulationPageEnumConverter_WritesAFlagsCombination()
        {
            // The converter the simulation page registers for every enum, as a property grid asks it for an anchor's text.
            var converter = new BelneLia.ASWXL.Forms.SimulationPageControl.CxsVerEnumTypeConverter(typeof(System.Windows.Forms.AnchorStyles));
            Assert.Equal("Top, Left", converter.ConvertToString(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
        }

        [Fact]
        public void SimulationRunsTwoStreamCaseRemotelyAndLocally()
        {
            File.WriteAllText(_path, "Top.Streams.S1.Flow|value=100|uom=kg/h\nTop.Streams.S2.Flow|value=40|uom=kg/h\n");
            string[] flow = { "Top.Streams.S2.Flow" }, value = { "value" };
            using (Process service = RemotingServiceTests.StartDesktopService())
            {
                try
                {
                    foreach (bool remote in new[] { false, true })
                    {
                        // As the simulation page sets them: its remote box, host and port.
                        var sim = new ZALDETIASimulation(_path) { RunCaseRemotely = remote, RemoteHost = "localhost", RemotePort = 9012 };
                        sim.Active = true;
                        try
                        {
                            sim.BatchSet(flow, value, null, new object[] { 55.0 });
                            Assert.Equal(55.0, sim.BatchGet(flow, value, null)[0]);
                            var served = CxsRemotingService.ConnectToCxsRemotingService(sim.CxsCase.RemotingRequirements).ActiveDocNames;
                            Assert.Equal(remote ? 1 : 0, served.Count);
                        }
                        finally
                        {
                            sim.Active = false;
                        }
                    }
                }
                finally
                {
                    service.Kill();
                }
            }
        }
    }
}
