using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr;
using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ReactorFormsTests : IDisposable
    {
        private const string BlockText =
            "Top.R1|value=RCSTR\n" +
            "Top.R1.Input|value=\n" +
            "Top.R1.Input.FLASH_MAXIT|value=30\n" +
            "Top.R1.Input.FLASH_TOL|value=0.0001\n" +
            "Top.R1.Input.JH_OPT|value=DUTY\n" +
            "Top.R1.Input.JC_OPT|value=TEMP\n" +
            "Top.R2.Input.NPSOL|value=2\n";

        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;
        private readonly IUnityContainer _container = new UnityContainer();

        public ReactorFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, BlockText);
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            _container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = _container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            _case.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void CstrFlashConvergence_ShowsMaxIterations_AndWritesAChange()
        {
            var vm = new MMRCSTR_Conver_Flash_ViewModel { SpecifiedMainPath = "Top.R1", ResolvedCxsProvider = _provider };
            var maxit = (CxvVariableData)vm.spnFlMaxit_FlMaxit;

            Assert.Equal(30, CxsConverter.ValueToInt32(maxit.Value));

            maxit.Value = 50;

            Assert.Equal(50, CxsConverter.ValueToInt32(_case.ResolveNode("Top.R1.Input.FLASH_MAXIT").Value));
        }

        [Fact]
        public void CstrJacketResults_ShowTheHeatingSpecOnly_ForAListedOption()
        {
            var vm = new MMRCSTR_Result_Jacket_ViewModel { SpecifiedMainPath = "Top.R1", ResolvedCxsProvider = _provider };

            Assert.True(((CxvLogicalPropertyData)vm.JHOPT).Value);
            Assert.False(((CxvLogicalPropertyData)vm.JCOPT).Value);
        }

        [Fact]
        public void GibbsSpecificationsThenSolids_BothShowTheSolidPhaseCount()
        {
            var specs = new MMRGibbs_Setup_Specif_ViewModel { SpecifiedMainPath = "Top.R2", ResolvedCxsProvider = _provider };
            Assert.Equal(2, CxsConverter.ValueToInt32(((CxvVariableData)specs.spnNpsol_npsol).Value));

            var solids = new MMRGibbs_DB_Solids_ViewModel { SpecifiedMainPath = "Top.R2", ResolvedCxsProvider = _provider };
            Assert.Equal(2, CxsConverter.ValueToInt32(((CxvVariableData)solids.spnNpsol_npsol).Value));
        }
    }
}
