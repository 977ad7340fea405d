using System;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.InfragisticsControls;
using CxsSimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CxsNodeSelectionDialogTests : IDisposable
    {
        private readonly string _path;
        private readonly CxsCase _case;

        public CxsNodeSelectionDialogTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                "Top.Streams.S1.Flow|value=100|uom=kg/h\n" +
                "Top.Streams.S2.Flow|value=250|uom=kg/h\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
        }

        public void Dispose()
        {
            _case.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void DialogListsTheCaseAndReturnsTheNodesSelected()
        {
            using (var dialog = new CxsNodeSelectionDialog())
            {
                dialog.AddRootCase(_case);
                dialog.Show();

                var explorer = dialog.SelectionControl.ExplorerView;
                Assert.Same(_case, explorer.RootObjects.Single());
                explorer.ListViewExpansionDepth = 3;
                Assert.Equal(new[] { "Top", "Top.Streams", "Top.Streams.S1", "Top.Streams.S2" },
                    explorer.ListViewGrid.DataSource.Cast<CxsNode>().Select(n => n.Path).ToArray());
                dialog.AddToSelection(new[] { _case.ResolveNode("Top.Streams.S1"), _case.ResolveNode("Top.Streams.S2.Flow") });

                Assert.Equal(new[] { "Top.Streams.S1", "Top.Streams.S2.Flow" }, dialog.Selection.Cast<CxsNode>().Select(n => n.Path).ToArray());
                Assert.True(dialog.IsInSelection(_case.ResolveNode("Top.Streams.S1")));
            }
        }
    }
}
