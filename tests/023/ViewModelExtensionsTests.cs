using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using CxsSimulationHost;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The forms' engine helpers where the engine has no answer (a view model with no case, or a case whose host has
    // none of the engine's custom actions), and on the access variable names and row tags the forms hand over.
    public class ViewModelExtensionsTests
    {
        [Fact]
        public void FailedEngineActionGivesNoPropertySetUnit()
        {
            Assert.Null(new MMViewModel().MMGGetPropSetUnit("PS-1"));
        }

        [Fact]
        public void FailedAnalysesAreReported_AndInteractiveLoadIsSwitchedBackOn()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(path,
                "Top.appModelV8.Custom Actions|value=\n" +
                "Top.appmodelV8.Settings.partial|value=1\n" +
                "Top.Solver.InteractivelyLoad|value=1\n");
            try
            {
                var cxsCase = new CxsCase { CaseFilePath = path };
                cxsCase.OpenCase();
                IUnityContainer container = new UnityContainer();
                var provider = new CxsDataProvider { Case = cxsCase, UnityContainer = container };
                container.RegisterInstance(provider);
                var viewModel = new MMViewModel { UnityContainer = container, ResolvedCxsProvider = provider };

                Assert.False(viewModel.SimBinaryAnalysis("B1"));
                Assert.False(viewModel.SimPTEnvelope("B1"));
                Assert.Equal(1, CxsConverter.ValueToInt32(provider.BatchGet("Top.Solver.InteractivelyLoad", "value")));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void BasisMapIsRemovedBeforeTheIdBracketIsRead_AndABareRowTagReadsNoRow()
        {
            string name = "$BASIS[MOLE=M;MASS=]-FLOW[ID1=FEED]";
            SmgeExtensions.RemoveBasisBracket(ref name);
            Assert.Equal("$BASIS-FLOW[ID1=FEED]", name);
            Assert.Null(SmgeExtensions.GetCurrentValue(new MMViewModel(), "#", VarAcessType.Define));
        }
    }
}
