using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The physical property analysis and estimation forms (196's Analysis and Estimation folders),
    // opened on their objects through the engine stand-in.
    public class PhysicalPropertiesAnalysisEstimationTests : IDisposable
    {
        private const string Binary = "Top.Data.Properties.Analysis.BINRY-1";
        private const string Estimate = "Top.Data.Properties";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public PhysicalPropertiesAnalysisEstimationTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Binary + ".Input.FLASH_METHOD|value=INSIDE-OUT\n" +
                Binary + ".Input.NPHASE|value=2\n" +
                Binary + ".Input.BLKOPFREWAT|value=NO\n" +
                Binary + ".Input.PHASE|value=\n" +
                Binary + ".Input.MAXIT|value=30\n" +
                Estimate + ".Estimate.Input.ALLONLY|value=ALL|option_list=NONE ALL ONLY\n" +
                Estimate + ".Estimate.Input.UNCHOICE|value=NO\n" +
                Estimate + ".Estimate.Output.PARANAME4.CH3.1|value=GMUFQ\n");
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
        public void BinaryAnalysisOptions_ShowTheFlashMethod_AndSetItAndTheValidPhases()
        {
            var form = new MMAnalysis_Bi_Inp_Option_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Binary };
            var method = (CxvMultiMapPropertyData)form.cboFlashMethod_MultiMap;
            Assert.Equal("cboFlashMethod_MultiMapOption_1", method.Value);

            method.Value = "cboFlashMethod_MultiMapOption_2";
            ((CxvMultiMapPropertyData)form.cboValidPhases_MultiMap).Value = "cboValidPhases_MultiMapOption_4";
            ((CxvVariableData)form.spnMaximumIterations_maxit).Value = 50;

            Assert.Equal("GIBBS", _case.ResolveNode(Binary + ".Input.FLASH_METHOD").StringValue);
            Assert.Equal("YES", _case.ResolveNode(Binary + ".Input.BLKOPFREWAT").StringValue);
            Assert.Equal(50.0, _case.ResolveNode(Binary + ".Input.MAXIT").RealValue);
        }

        [Fact]
        public void GroupContributionResults_OpenOnTheFirstGroup()
        {
            var form = new MMPropEsti_Out_Unif_ViewModel { SpecifiedMainPath = Estimate, ResolvedCxsProvider = _provider };

            Assert.Equal("CH3", form.ResolveParameter("choice"));
        }

        [Fact]
        public void EstimationSetup_OnlySelectedParameters_EnablesTheParameterTypes_AndSetsOne()
        {
            var form = new MMPropEsti_Inp_Setup_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Estimate };
            var option = (CxvMultiMapPropertyData)form.ogrParams_MultiMap;
            var types = (CxvGroupBoxPropertyData)form.fraParamTypes_state;
            Assert.Equal("ogrParams_MultiMapOption_2", option.Value);
            Assert.False(types.IsEnabled);

            option.Value = "ogrParams_MultiMapOption_3";
            ((CxvBooleanPropertyData)form.chkPureScalar_var1).Value = true;

            Assert.Equal("ONLY", _case.ResolveNode(Estimate + ".Estimate.Input.ALLONLY").StringValue);
            Assert.True(types.IsEnabled);
            Assert.Equal("YES", _case.ResolveNode(Estimate + ".Estimate.Input.UNCHOICE").StringValue);
        }
    }
}
