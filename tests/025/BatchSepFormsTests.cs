using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BatchSepFormsTests : IDisposable
    {
        private const string Block = "Top.B1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public BatchSepFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Block + ".Input.TAMB|value=25\n" +
                Block + ".Input.DRUM_MASS|value=100\n" +
                Block + ".Input.DRUM_CP|value=0.5\n" +
                Block + ".CC Nodes.DRUMMS|value=0\n" +
                Block + ".CC Nodes.DRUMHCAP|value=1\n" +
                Block + ".CC Nodes.XHLMTD|value=1\n" +
                Block + ".CC Nodes.XHMDTMP|value=0\n" +
                Block + ".Input.XH_OPT|value=LMTD\n" +
                Block + ".CC Nodes.XCLMTD|value=1\n" +
                Block + ".CC Nodes.XCMDTMP|value=1\n" +
                Block + ".Input.XC_OPT|value=LMTD\n" +
                Block + ".Input.JH_OPT|value=DUTY\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            _case.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void HeatCapacityForm_ShowsTheBlocksAmbientTemperature_AndWritesAChange()
        {
            var form = new MMBatchSep_HeatXfer_HeatCapacity_ViewModel { SpecifiedMainPath = Block, ResolvedCxsProvider = _provider };
            var ambient = (CxvVariableData)form.AmbTemp_var;

            Assert.Equal(25, CxsConverter.ValueToDouble(ambient.Value));

            ambient.Value = 30;

            Assert.Equal(30, CxsConverter.ValueToDouble(_case.ResolveNode(Block + ".Input.TAMB").Value));
        }

        [Fact]
        public void HeatCapacityForm_DrumFieldsFollowTheirOwnConditionNodes()
        {
            var form = new MMBatchSep_HeatXfer_HeatCapacity_ViewModel { SpecifiedMainPath = Block, ResolvedCxsProvider = _provider };

            Assert.False(((CxvVariableData)form.DrumMass_var).IsEnabled);
            Assert.True(((CxvVariableData)form.DrumHeatCapacity_var).IsEnabled);
        }

        [Fact]
        public void ExternalExchangerResults_ShowHeatingForOneFlag_AndHideCoolingForBoth()
        {
            var form = new MMBatchSep_AdsResults_ExternalExchanger_ViewModel { SpecifiedMainPath = Block, ResolvedCxsProvider = _provider };
            var heating = ((CxvLogicalProperty)MMBatchSep_AdsResults_ExternalExchanger_ViewModel.HeatXferHeating_Property.Metadata).Tests[0];
            var cooling = ((CxvLogicalProperty)MMBatchSep_AdsResults_ExternalExchanger_ViewModel.HeatXferCooling_Property.Metadata).Tests[0];

            // Exactly one of the heating flags is set; both cooling flags are set.
            Assert.True(heating.Evaluate(null, form, null));
            Assert.False(cooling.Evaluate(null, form, null));
        }

        [Fact]
        public void RefluxDrum_DiameterAndLength_GiveTheVolumeWithBothHeads()
        {
            var drum = new RefluxGeometry { GeoSpec = GeoSpec.DL };
            drum.Head.Value = HeadType.HEMISPHERICAL;
            drum.Diameter.Units = drum.TanTanLength.Units = "meter";
            drum.Volume.Units = "cum";
            drum.Diameter.Value = 2;
            drum.TanTanLength.Value = 3;
            drum.LoadCompleted = true;

            drum.CalculateGeometry();

            // Body pi*1*3 plus two hemispheres of radius 1, a sphere of 4/3 pi.
            Assert.Equal(Math.PI * 3 + 4 * Math.PI / 3, drum.Volume.Value.Value, 4);
        }

        [Fact]
        public void RefluxDrum_LengthAndVolume_GiveTheDiameter()
        {
            var drum = new RefluxGeometry { GeoSpec = GeoSpec.LV };
            drum.Head.Value = HeadType.FLAT;
            drum.Diameter.Units = drum.TanTanLength.Units = "meter";
            drum.Volume.Units = "cum";
            drum.TanTanLength.Value = 3;
            drum.Volume.Value = Math.PI * 3;
            drum.LoadCompleted = true;

            drum.CalculateGeometry();

            Assert.Equal(2, drum.Diameter.Value.Value, 4);
        }

        [Fact]
        public void JacketResults_HeatingOptionDuty_MatchesTheHeatingOptionGroup()
        {
            var form = new MMBatchSep_AdsResults_Jacket_ViewModel { SpecifiedMainPath = Block, ResolvedCxsProvider = _provider };
            var heating = ((CxvLogicalProperty)MMBatchSep_AdsResults_Jacket_ViewModel.JHOPT_Property.Metadata).Tests[0];

            Assert.True(heating.Evaluate(null, form, null));
        }

        [Fact]
        public void Pot_DiameterAndLength_GiveTheVolume_WithoutAConeHeight()
        {
            var pot = new BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls.PotGeometry { GeoSpec = GeoSpec.DL, IsVertical = true };
            pot.TopHead.Value = HeadType.FLAT;
            pot.BottomHead.Value = HeadType.HEMISPHERICAL;
            pot.Diameter.Units = pot.TanTanLength.Units = pot.ConeHeight.Units = "meter";
            pot.Volume.Units = "cum";
            pot.Diameter.Value = 2;
            pot.TanTanLength.Value = 3;
            pot.LoadCompleted = true;

            pot.CalculateGeometry();

            Assert.Equal(Math.PI * 3 + 2 * Math.PI / 3, pot.Volume.Value.Value, 4);
        }
    }
}
