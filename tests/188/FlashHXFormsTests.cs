using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2;
using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class FlashHXFormsTests : IDisposable
    {
        private const string Block = "Top.Data.Blocks.F1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public FlashHXFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Block + ".Input.LIQFRAC|value=0.4\n" +
                Block + ".Input.LIQ1FRAC|value=0.1\n" +
                Block + ".CC Nodes.FREE3|value=1\n" +
                "Top.Data.Blocks.F2.Input.LIQ1FRAC|value=0.2\n" +
                "Top.Data.Blocks.F2.CC Nodes.FREE3|value=0\n" +
                "Top.Data.Blocks.X1.Input.NINTF|value=1\n" +
                "Top.Data.Blocks.X1.Input.NREALF|value=3\n" +
                "Top.Data.Blocks.H1.Input.TUBE_DP_HCOR|value=DUKLER\n" +
                "Top.Data.Blocks.H1.CC Nodes.CPDROP1|value=1\n" +
                "Top.Data.Blocks.H1.CC Nodes.ENTOPOPT|value=1\n");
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

        private MMFlash2_Dynam_Init_ViewModel OpenInitialLiquidForm(string block)
        {
            return new MMFlash2_Dynam_Init_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = block };
        }

        [Fact]
        public void FlashInitialLiquid_ShowsTheBlocksFraction_AndWritesAChangedValue()
        {
            var liqfrac = (CxvVariableData)OpenInitialLiquidForm(Block).lbtuDynInitLiqfrac_liqfrac;
            Assert.Equal(0.4, liqfrac.Value);

            liqfrac.Value = 0.6;

            Assert.Equal(0.6, _case.ResolveNode(Block + ".Input.LIQFRAC").RealValue);
        }

        [Fact]
        public void FlashInitialLiquid_FirstLiquidFraction_IsEditableOnlyWithThreePhases()
        {
            Assert.True(((CxvVariableData)OpenInitialLiquidForm(Block).lbtuDynInitLiq1frac_liq1frac).IsEnabled);
            Assert.False(((CxvVariableData)OpenInitialLiquidForm("Top.Data.Blocks.F2").lbtuDynInitLiq1frac_liq1frac).IsEnabled);
        }

        [Fact]
        public void HeatExchangerLmtdSubroutine_MoreIntegerParameters_ShowsTheIntegerGrid()
        {
            var form = new MMHeatx_Subr_LMTD_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = "Top.Data.Blocks.X1" };
            var nint = (CxvVariableData)form.MMSpinBox1_NINT;
            Assert.Equal(1.0, nint.Value);

            nint.Value = 5;

            Assert.Equal(5.0, _case.ResolveNode("Top.Data.Blocks.X1.Input.NINTF").RealValue);
            Assert.Equal("1", form.ResolveParameter("ParamArrayIntVisible"));
            Assert.Equal("0", form.ResolveParameter("ParamArrayRealVisible"));
        }

        [Fact]
        public void HeatExchangerPressureDrop_ColdSideHagedornBrown_StoresTheCodeTheHotSideShows()
        {
            var form = new MMHeatx_setup_pdrop_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = "Top.Data.Blocks.H1" };

            ((CxvMultiMapPropertyData)form.MMComboBox1_4_MultiMap).Value = "MMComboBox1_4_MultiMapOption_10";

            Assert.Equal("H-BROWN", _case.ResolveNode("Top.Data.Blocks.H1.Input.TUBE_DP_HCOR").Value);
        }

        [Fact]
        public void HeatExchangerBlockOptions_ReadsTheEnteredStateOfTheOptionsTab()
        {
            var form = new MMHeatx_Blocko_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = "Top.Data.Blocks.H1" };

            Assert.Equal(1.0, CxsConverter.ValueToDouble(((CxvVariableData)form.ENTOPOPT).Value));
        }
    }
}
