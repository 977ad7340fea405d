using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Multifrac;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class MultifracFormsTests : IDisposable
    {
        private const string Block = "Top.Data.Blocks.M1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public MultifracFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, Block + ".Input.TEMP_EST.1|value=350\n");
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
        public void TemperatureEstimates_ShowsTheFirstStageEstimate_AndWritesAChangedValue()
        {
            var form = new MMMultifrac_Estima_Temper_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };
            var first = (CxvVariableData)form.lbtuTemp_Est_var1;
            Assert.Equal(350.0, first.Value);

            first.Value = 360;

            Assert.Equal(360.0, _case.ResolveNode(Block + ".Input.TEMP_EST.1").RealValue);
        }

        [Fact]
        public void LiquidFlowSpec_SummaryAndSpecCommands_SwitchWhichPanelShows()
        {
            var form = new MMMultifrac_FlwSpe_LiqFlw_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };

            form.cmdSummary_Command.Execute(null);
            Assert.Equal("1", form.ResolveParameter("SummVisibility_LiqFlw"));
            Assert.Equal("0", form.ResolveParameter("SpecVisibility_LiqFlw"));

            form.cmdSpec_Command.Execute(null);
            Assert.Equal("0", form.ResolveParameter("SummVisibility_LiqFlw"));
            Assert.Equal("1", form.ResolveParameter("SpecVisibility_LiqFlw"));
        }
    }
}
