using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Petrofrac;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PetrofracFormsTests : IDisposable
    {
        private const string Block = "Top.Data.Blocks.PF1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public PetrofracFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Block + ".Input.PRES2|value=1.5|uom=bar\n" +
                Block + ".CC_Nodes.EXTHYD1|value=0\n" +
                Block + ".CC_Nodes.EXTHYD2|value=1\n");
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

        private MMPetrofrac_Runbac_LRunba_ViewModel OpenRunbackForm()
        {
            return new MMPetrofrac_Runbac_LRunba_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };
        }

        [Fact]
        public void PressureForm_ShowsTheTopStagePressure_AndWritesTheChangedValue()
        {
            var form = new MMPetrofrac_Setup_Pressu_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };
            var top = (CxvVariableData)form.lbtuPRES2_var1;
            Assert.Equal(1.5, top.Value);

            top.Value = 2.25;

            Assert.Equal(2.25, _case.ResolveNode(Block + ".Input.PRES2").RealValue);
        }

        [Fact]
        public void HydraulicsFeedColumns_ShowTogether_WhenOnlyTheFeedPropertiesNodeIsSet()
        {
            var stripper = new MMPetrofrac_SProfi_Hydrau_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };
            var column = new MMPetrofrac_Profil_Hydrau_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };

            Assert.True(((CxvVariableData)stripper.LMFoutp).IsVisible);
            Assert.True(((CxvVariableData)stripper.TLoutp).IsVisible);
            Assert.True(((CxvVariableData)column.TLoutp).IsVisible);
        }

        [Fact]
        public void RunbackSummaryCommand_SwitchesFromSpecModeToSummaryMode()
        {
            var form = OpenRunbackForm();
            form.cmdSpec_Command.Execute(null);

            form.cmdSummary_Command.Execute(null);

            Assert.Equal("1", form.ResolveParameter("SummEnable"));
            Assert.Equal("0", form.ResolveParameter("SpecEnable"));
        }
    }
}
