using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Esp;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SolidsMendsTests : IDisposable
    {
        private const string Dryer = "Top.Data.Blocks.DR1";
        private const string Esp = "Top.Data.Blocks.ESP1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public SolidsMendsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, Dryer + ".Input.MTC_FACTOR|value=1.5\n");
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
        public void DryerTransferForm_EditsTheMassTransferFactorItShows()
        {
            var form = new MMDryer_Input_Transfer_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Dryer };
            var factor = (CxvVariableData)form.MMTextBox4_var1;
            Assert.Equal(1.5, factor.Value);

            factor.Value = 2.0;

            Assert.Equal(2.0, _case.ResolveNode(Dryer + ".Input.MTC_FACTOR").RealValue);
        }

        [Fact]
        public void EspSpecForm_FirstBoxChangesWhileTheSecondIsUnset_IsIgnored()
        {
            var form = new MMESP_Input_Specif_ViewModel { SpecifiedMainPath = Esp };

            ((ICxvViewDataContainer)form).OnSubPropertyDataChanged(MMESP_Input_Specif_ViewModel.cboSpecOpt_var1_Property, "Value");
        }
    }
}
