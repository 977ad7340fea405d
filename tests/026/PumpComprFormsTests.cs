using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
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
            File.WriteAllText(_path,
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
                MCompr + ".CC Nodes.PRES|value=0\n");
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
    }
}
