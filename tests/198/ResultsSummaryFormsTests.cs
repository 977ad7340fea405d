using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.Results_Summary;
using BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ResultsSummaryFormsTests : IDisposable
    {
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public ResultsSummaryFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                "Top.Data.Blocks.B1.Stream Results.Table|value=TRUE\n" +
                "Top.Data.Blocks.B2|value=HEATER\n" +
                "Top.Data.Blocks.BOP|type=BatchOp\n" +
                "Top.Data.Blocks.BOP.Stream Results|value=\n" +
                "Top.Data.Results Summary|value=\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void BlockStreamSummary_OpensTheMaterialFormOnlyWhenTheBlockHasStreamResults()
        {
            // Joining the case runs the form's first update, which sets the material form status.
            var withResults = new MMBlkStrSum_SummM_ViewModel { SpecifiedMainPath = "Top.Data.Blocks.B1", ResolvedCxsProvider = _provider };
            var withoutResults = new MMBlkStrSum_SummM_ViewModel { SpecifiedMainPath = "Top.Data.Blocks.B2", ResolvedCxsProvider = _provider };

            Assert.True(withResults.IsMaterialFormAccessible);
            Assert.False(withoutResults.IsMaterialFormAccessible);
        }

        [Fact]
        public void BlockStreamResults_OfABatchOperation_OpenTheCommonHelp()
        {
            var batch = new MMBlkStrSum_SummM_ViewModel { SpecifiedMainPath = "Top.Data.Blocks.BOP.Stream Results", ResolvedCxsProvider = _provider };
            var summary = new MMBlkStrSum_SummM_ViewModel { SpecifiedMainPath = "Top.Data.Results Summary", ResolvedCxsProvider = _provider };

            Assert.Equal("Common.chm", batch.BatchTabHelpFile);
            Assert.Equal(1000, batch.BatchTabHelpId);
            Assert.Equal("Results.chm", summary.BatchTabHelpFile);
        }

        [Fact]
        public void ResultsGridRows_UnloadWithNoSelectionResolved()
        {
            var form = new MMBlkStrSum_SummM_ViewModel { SpecifiedMainPath = "Top.Data.Blocks.B1", ResolvedCxsProvider = _provider };
            var rows = new CustomIndexBasisData(new CustomIndexBasis("NoSelection", "NoStreams"), form, "NoSelection", "NoStreams");

            rows.Unload();

            Assert.Equal(0, rows.Count);
        }

        [Fact]
        public void BlockStreamSummary_TakesAViewWhileNoCaseIsLoaded()
        {
            var form = new MMBlkStrSum_SummM_ViewModel { SpecifiedMainPath = "Top.Data.Blocks.B1" };
            var view = new object();

            form.View = view;

            Assert.Same(view, form.View);
        }
    }
}
