using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PumpComprFormsTests : IDisposable
    {
        private const string Pump = "Top.Data.Blocks.P1";
        private const string Compr = "Top.Data.Blocks.C1";
        private const string MCompr = "Top.Data.Blocks.MC1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public PumpComprFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            string text =
                Pump + ".Input.PRES|value=5\n" +
                Pump + ".Input.OPT_SPEC|value=PRES\n" +
                Pump + ".CC Nodes.PRES|value=1\n" +
                Pump + ".CC Nodes.DELP|value=0\n" +
                Pump + ".CC Nodes.SYS1|value=1\n" +
                Pump + ".CC Nodes.OPTTUR|value=1\n" +
                Compr + ".Output.WNET|value=120.5\n" +
                Compr + ".Output.KODE|value=15\n" +
                MCompr + ".Input.NSTAGE|value=3\n" +
                MCompr + ".Input.TYPE|value=ASME-POLYTROPIC\n" +
                MCompr + ".CC Nodes.PRES|value=0\n" +
                Compr + ".Input.NCURVES|value=3\n" +
                Compr + ".Input.OPT_CFORMAT|value=POLY\n" +
                Compr + ".Input.DEP_VAR|value=HEAD\n" +
                Compr + ".Input.PL_SP_UNIT|value=RPM\n" +
                Compr + ".CC Nodes.OPTTURB|value=0\n";
            // Three polynomial head curves, with their efficiency coefficients.
            foreach (string block in new[] { "SHAFT_SPEED", "HEAD_COEF1", "HEAD_SURGE", "EFF_COEF1" })
                for (int n = 1; n <= 3; n++)
                    text += Compr + ".Input." + block + "." + n + "|value=" + n + "0\n";
            File.WriteAllText(_path, text);
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            _case.Dispose();
            File.Delete(_path);
        }

        private MMPump_Setup_Specif_ViewModel OpenPumpSpecForm()
        {
            return new MMPump_Setup_Specif_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Pump };
        }

        [Fact]
        public void PumpSpecForm_ShowsDischargePressure_AndWritesAChange()
        {
            var form = OpenPumpSpecForm();
            var pres = (CxvVariableData)form.MMLBUText1_var1;
            Assert.Equal(5, CxsConverter.ValueToDouble(pres.Value));
            Assert.True(pres.IsEnabled);
            Assert.False(((CxvVariableData)form.MMLBUText2_var1).IsEnabled);

            pres.Value = 7.5;

            Assert.Equal(7.5, _case.ResolveNode(Pump + ".Input.PRES").RealValue);
        }

        [Fact]
        public void PumpSpecForm_TurbineSpecOption_WritesItsKeyword()
        {
            var form = OpenPumpSpecForm();
            var spec = (CxvMultiMapPropertyData)form.MMOptionGroup4_MultiMap;
            Assert.Equal("MMOptionGroup4_MultiMapOption_1", spec.Value);

            spec.Value = "MMOptionGroup4_MultiMapOption_2";

            Assert.Equal("DELP", _case.ResolveNode(Pump + ".Input.OPT_SPEC").Value);
        }

        [Fact]
        public void CompressorResultsSummary_ShowsNetWork_AndNamesTheCalculationCode()
        {
            var form = new MMCompr_Results_Summar_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Compr };

            Assert.Equal(120.5, CxsConverter.ValueToDouble(((CxvVariableData)form.MMLBUText4_display).Value));
            // Code 15 is the sixteenth option, the first "Three phase calculation".
            Assert.Equal("MMComboBox2_MultiMapOption_16", ((CxvMultiMapPropertyData)form.MMComboBox2_MultiMap).Value);
        }

        [Fact]
        public void MultiStageCompressorConfiguration_ShowsStagesAndModel()
        {
            // Its declarations read their disabled prompts from 022's string tables.
            var form = new MMMCompr_Setup_Config_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = MCompr };

            Assert.Equal(3, CxsConverter.ValueToInt32(((CxvVariableData)form.MMSpinBox1_var1).Value));
            Assert.Equal("MMOptionGroup1_MultiMapOption_4", ((CxvMultiMapPropertyData)form.MMOptionGroup1_MultiMap).Value);
            Assert.False(((CxvVariableData)form.MMLBUText1_var1).IsEnabled);
        }

        [Fact]
        public void DeletingAPolynomialCurve_RenumbersItsCoefficientsWithTheRest()
        {
            var forms = new UnityContainer();
            forms.RegisterInstance<IEventAggregator>(new AggregatorWithoutDispatcherEvents());
            var form = new MMcompr_perfcu_PerformanceCurves_ViewModel { UnityContainer = forms, SpecifiedMainPath = Compr, ResolvedCxsProvider = _provider };

            form.DeleteShaftSpeedCommand.Execute("2");

            // Curve 3 is now curve 2, its coefficients with it.
            foreach (string block in new[] { "SHAFT_SPEED", "HEAD_COEF1", "HEAD_SURGE", "EFF_COEF1" })
            {
                Assert.Equal("1\n2", _case.ResolveNode(Compr + ".Input." + block).GetStringAttribute("child_ids"));
                Assert.Equal(30, _case.ResolveNode(Compr + ".Input." + block + ".2").RealValue);
            }
        }

        [Fact]
        public void CompressorSetup_RpsSpeedUnitWritesItsToken_AndTurbineOptionFollowsTheCCNode()
        {
            var ploss = new MMCompr_setup_ploss_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Compr };
            ((CxvMultiMapPropertyData)ploss.MMComboBox3_7_MultiMap).Value = "MMComboBox3_7_MultiMapOption_4";
            Assert.Equal("RPS", _case.ResolveNode(Compr + ".Input.PL_SP_UNIT").Value);

            var spec = new MMcompr_setup_spec_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Compr };
            Assert.Equal(true, ((CxvLogicalPropertyData)spec.IsComboReadOnly).Value);
        }

        [Fact]
        public void CompressorSetup_KrpmSpeedUnitWritesItsToken()
        {
            var ploss = new MMCompr_setup_ploss_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Compr };

            ((CxvMultiMapPropertyData)ploss.MMComboBox3_7_MultiMap).Value = "MMComboBox3_7_MultiMapOption_5";

            Assert.Equal("KRPM", _case.ResolveNode(Compr + ".Input.PL_SP_UNIT").Value);
        }

        // Mono has no WPF dispatcher for the deleted-anywhere event, so the forms' aggregator leaves it out.
        private class AggregatorWithoutDispatcherEvents : IEventAggregator
        {
            private readonly EventAggregator _events = new EventAggregator();

            public TEventType GetEvent<TEventType>() where TEventType : EventBase
            {
                return typeof(TEventType) == typeof(ObjectDeletedAnywhereEvent) ? null : _events.GetEvent<TEventType>();
            }
        }
    }
}
