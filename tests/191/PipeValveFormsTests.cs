using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe;
using BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PipeValveFormsTests : IDisposable
    {
        private const string Block = "Top.Data.Blocks.P1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public PipeValveFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Block + ".Input.NINTP|value=1\n" +
                Block + ".Input.NREALP|value=3\n" +
                "Top.Data.Blocks.P2.Input.NINTP|value=2\n" +
                "Top.Data.Blocks.P3.CC Nodes.EXEFF|value=1\n" +
                "Top.Data.Blocks.P3.CC Nodes.EXTAMB|value=0\n");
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

        private MMPipe_Subrou_Presdr_ViewModel OpenPressureDropForm()
        {
            return new MMPipe_Subrou_Presdr_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Block };
        }

        [Fact]
        public void PressureDropForm_ShowsBlockCounts_AndChangedCountPicksTheIntegerGrid()
        {
            var form = OpenPressureDropForm();
            var nint = (CxvVariableData)form.spnNumParInteg_NINT;
            Assert.Equal(1.0, nint.Value);

            nint.Value = 5;

            Assert.Equal(5.0, _case.ResolveNode(Block + ".Input.NINTP").RealValue);
            Assert.Equal("1", form.ResolveParameter("ParamArrayIntVisible"));
            Assert.Equal("0", form.ResolveParameter("ParamArrayRealVisible"));
        }

        [Fact]
        public void PressureDropForm_MoreRealParameters_ShowsTheRealGrid()
        {
            var form = OpenPressureDropForm();

            ((CxvVariableData)form.spnNumParReal_NREAL).Value = 4;

            Assert.Equal("0", form.ResolveParameter("ParamArrayIntVisible"));
            Assert.Equal("1", form.ResolveParameter("ParamArrayRealVisible"));
        }

        [Fact]
        public void PressureDropForm_WithoutRealCount_LeavesTheGridsAlone()
        {
            var form = new MMPipe_Subrou_Presdr_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = "Top.Data.Blocks.P2" };

            ((CxvVariableData)form.spnNumParInteg_NINT).Value = 3;

            Assert.Equal(3.0, _case.ResolveNode("Top.Data.Blocks.P2.Input.NINTP").RealValue);
            Assert.Null(form.ResolveParameter("ParamArrayIntVisible"));
        }

        [Fact]
        public void PipelineSetup_EfficiencyReadsItsOwnNode()
        {
            var form = new MMPipeline_Setup_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = "Top.Data.Blocks.P3" };

            Assert.Equal(1.0, ((CxvVariableData)form.EXEFF).Value);
            Assert.Equal(0.0, ((CxvVariableData)form.EXTAMB).Value);
        }
    }
}
