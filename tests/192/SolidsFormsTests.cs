using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Swash;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SolidsFormsTests : IDisposable
    {
        private const string Block = "Top.Data.Blocks.SW1";
        private const string Crusher = "Top.Data.Blocks.CR1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public SolidsFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, Block + ".Input.MIX_EFF|value=0.8\n" + Block + ".Input.LS_RATIO|value=2\n" +
                Crusher + ".Input.SEL_FUN|value=cubicroot\n");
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
        public void WasherSpecForm_ShowsBlockEfficiency_AndTakesAChangedValue()
        {
            var form = new MMSwash_Input_Specif_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };
            var eff = (CxvVariableData)form.lbtuMixEff_display;
            Assert.Equal(0.8, eff.Value);
            Assert.Equal(2.0, ((CxvVariableData)form.lbtuLsRatio_display).Value);

            eff.Value = 0.95;

            Assert.Equal(0.95, _case.ResolveNode(Block + ".Input.MIX_EFF").RealValue);
        }

        [Fact]
        public void CrusherSpecForm_ShowsTheSelectionFunctionByName_AndWritesTheCodeOfAChosenName()
        {
            var form = new MMCrusher_Input_Specif_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Crusher };
            Assert.Equal("Cube root", form.Display_SelFun);

            form.Display_SelFun = "Harmonic";

            Assert.Equal("MISK", _case.ResolveNode(Crusher + ".Input.SEL_FUN").Value);
        }

        [Fact]
        public void CrusherSpecForm_UnknownName_LeavesTheCode()
        {
            var form = new MMCrusher_Input_Specif_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Crusher };

            form.Display_SelFun = "No such function";

            Assert.Equal("cubicroot", _case.ResolveNode(Crusher + ".Input.SEL_FUN").Value);
        }
    }
}
