using System;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Convergence.Conv_Options;
using BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein;
using CxsSimulationHost;
using Mono.Cecil;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ConvergenceFormsTests : IDisposable
    {
        private const string Options = "Top.Data.Convergence.Conv-Options";
        private const string Block = "Top.Data.Convergence.Convergence.C1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;
        private readonly IUnityContainer _container = new UnityContainer();

        public ConvergenceFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Options + ".Input.TEAR_METHOD|value=WEGSTEIN\n" +
                Options + ".Input.OPT_METHOD|value=SQP\n" +
                Block + ".Input.TOL.S1|value=0.0001\n" +
                Block + ".Input.TOL.S2|value=0.001\n" +
                Block + ".Input.STATE.S2|value=PH\n" +
                Block + ".CC Nodes.TEAR1.S2|value=1\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            _container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = _container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void DefaultMethodsForm_ShowsTearMethod_AndChangedMethodsReachTheOptions()
        {
            var form = new MMConv_Option_Defaul_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Options };
            var tear = (CxvVariableData)form.cboTearMethod_display;
            Assert.Equal("WEGSTEIN", tear.Value);

            tear.Value = "BROYDEN";
            ((CxvMultiMapPropertyData)form.cboOptMethod_MultiMap).Value = "cboOptMethod_MultiMapOption_3";

            Assert.Equal("BROYDEN", _case.ResolveNode(Options + ".Input.TEAR_METHOD").Value);
            Assert.Equal("BOBYQA", _case.ResolveNode(Options + ".Input.OPT_METHOD").Value);
        }

        [Fact]
        public void BatchOptionsSetupMainPage_IsTheOnlyPageRegisteredUnderItsProgramId()
        {
            // The forms catalog keys pages by ProgId, a later page under the same id replacing the first.
            // WPF does not run here, so the attributes are read from the assembly file.
            ModuleDefinition module = ModuleDefinition.ReadModule(typeof(MMWegstein_Input_TearSt_ViewModel).Assembly.Location);
            var pages = module.Types.Where(t => t.CustomAttributes.Any(a => a.AttributeType.Name == "ProgIdAttribute"
                && (string)a.ConstructorArguments[0].Value == "MMBatchOptions.MMBatchOptions_Setup_Main"));

            Assert.Equal(new[] { "MMBatchOptions_Setup_Main" }, pages.Select(t => t.Name));
        }

        [Fact]
        public void WegsteinTearStreamsForm_ShowsOneRowPerTearStreamOfTheBlock()
        {
            // Row values bind through parameter watches that Mono's WindowsBase does not implement
            // (PropertyChangedEventManager), so only the rows and their stream ids are read here.
            var form = new MMWegstein_Input_TearSt_ViewModel { SpecifiedMainPath = Block, ResolvedCxsProvider = _provider, UnityContainer = _container };
            var rows = (CxvVectorPropertyData)form.SATear_GridData;

            Assert.Equal(2, rows.Count);
            var s2 = (MMWegstein_Input_TearSt_ViewModel.SATear_GridData_ItemTemplate)rows[1];
            Assert.Equal("S2", s2.ResolveParameter("y"));
        }
    }
}
