using System;
using System.IO;
using System.Threading.Tasks;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Components.AssayBlend;
using BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization;
using BelneLia.LanroVex.MMForms.Components.Polymers;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ComponentFormsTests : IDisposable
    {
        private const string CaseText =
            "Top.appModelV8|product_code=1\n" +
            "Top.P1|value=POLYMER\n" +
            "Top.P1.Input.N_BIFUN_INIT|value=2\n" +
            "Top.P1.Input.CHKSOLIDPOL|value=NO\n" +
            "Top.P1.Input.SP_THRESHOLD|value=0.5\n" +
            "Top.B1|value=BLEND\n" +
            "Top.B1.Output.TLVCONC|value=0.02\n" +
            "Top.B1.Output.COMPID|value=OIL1\n" +
            // Cuts by range from 100 F: one cut up to 800 F with no step count and a negative increment.
            "Top.N1|value=PC-CALC\n" +
            "Top.N1.Input.OPT_CUTS|value=RANGE\n" +
            "Top.N1.Input.LTEMP|value=100\n" +
            "Top.N1.Input.UTEMP.1|value=800\n" +
            "Top.N1.Input.NINC.1|value=0\n" +
            "Top.N1.Input.INCR.1|value=-25\n";

        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;
        private readonly IUnityContainer _container = new UnityContainer();

        public ComponentFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, CaseText);
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            // The shell's container: the provider publishes each write on the event aggregator.
            _container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = _container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void PolymerOptionsInput_ShowsBlockValues_AndTickedSolidPolymerIsStoredAsYes()
        {
            var vm = new MMPolymers_Charact_Options_ViewModel { SpecifiedMainPath = "Top.P1", ResolvedCxsProvider = _provider };

            Assert.Equal(2, CxsConverter.ValueToInt32(((CxvVariableData)vm.spnNsite_var1).Value));

            var solid = (CxvBooleanPropertyData)vm.chkSolidPol_var1;
            Assert.False(solid.Value);
            solid.Value = true;

            Assert.Equal("YES", _case.ResolveNode("Top.P1.Input.CHKSOLIDPOL").Value);
        }

        [Fact]
        public void PolymerOptionsInput_OutsideGuestMode_ShowsOptionsFrame()
        {
            var vm = new MMPolymers_Charact_Options_ViewModel { SpecifiedMainPath = "Top.P1", ResolvedCxsProvider = _provider };

            vm.UpdateData();

            Assert.Equal("1", vm.ResolveParameter("_OptionVisible"));
        }

        [Fact]
        public void BlendResult_ShowsTheBlocksComputedOutputs()
        {
            var vm = new MMBlend_Result_ViewModel { SpecifiedMainPath = "Top.B1", ResolvedCxsProvider = _provider };

            Assert.Equal(0.02, ((CxvVariableData)vm.ACCLENDS).Value);
            Assert.Equal("OIL1", ((CxvVariableData)vm.ACCPSEUDO).Value);
        }

        [Fact]
        public void CutNamingPreview_RangeCutWithANegativeIncrement_StopsTheWalk()
        {
            MMPCCalc_Gen_Naming_ViewModel vm = null;
            var open = Task.Run(() =>
            {
                vm = new MMPCCalc_Gen_Naming_ViewModel { SpecifiedMainPath = "Top.N1", ResolvedCxsProvider = _provider };
                vm.UpdateData();
            });

            Assert.True(open.Wait(TimeSpan.FromSeconds(20)));
            Assert.Empty(vm.PreviewSource);
        }
    }
}
