using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.T_Dependent;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PhysicalPropertiesMethodParameterTests : IDisposable
    {
        private const string Mixture = "Top.Data.Properties.Data.Mixture.BINARY-1";
        private const string Unset = "Top.Data.Properties.Data.Mixture.BINARY-2";
        private const string Plxant = "Top.Data.Properties.Parameters.Pure_Components.PLXANT-1";
        private const string Templated = "Top.Data.Properties.Parameters.Pure_Components.PLXANT-2";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;
        private readonly IUnityContainer _container = new UnityContainer();

        public PhysicalPropertiesMethodParameterTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Mixture + ".Input.OPSETNAME|value=NRTL\n" +
                Mixture + ".Input.GENERATE|value=0\n" +
                Unset + ".Input.OPSETNAME|value=\n" +
                Plxant + ".Input.SETNO.1|value=1\n" +
                Plxant + ".Input.VAL1.1.WATER|value=72.55\n" +
                Plxant + ".Input.VAL1.1.ETHANOL|value=61.79\n" +
                Plxant + ".Input.DBANK.1.WATER|value=|option_list=APV140 PURE40\n" +
                Templated + ".Input.VAL1.1.WATER|value=72.55\n" +
                Templated + ".Input.VAL1.1.#ROW1|value=\n" +
                Templated + ".Input.VAL1.1.ETHANOL|value=61.79\n" +
                Templated + ".Input.VAL1.1.#ROW2|value=\n");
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

        private MMDataMixt_Inp_DGen_ViewModel OpenGenerateForm(string mixture)
        {
            return new MMDataMixt_Inp_DGen_ViewModel { SpecifiedMainPath = mixture, ResolvedCxsProvider = _provider, UnityContainer = _container };
        }

        [Fact]
        public void GenerateDataForm_ShowsThePropertyMethod_AndSetsAnother()
        {
            var form = OpenGenerateForm(Mixture);
            var method = (CxvVariableData)form.cboPropMethod_var1;
            Assert.Equal("NRTL", method.Value);

            method.Value = "WILSON";

            Assert.Equal("WILSON", _case.ResolveNode(Mixture + ".Input.OPSETNAME").StringValue);
            Assert.True(((CxvLogicalPropertyData)form.cmdGenerate_Enable).Value);
        }

        [Fact]
        public void GenerateDataForm_WithoutAPropertyMethod_CannotGenerate()
        {
            Assert.False(((CxvLogicalPropertyData)OpenGenerateForm(Unset).cmdGenerate_Enable).Value);
        }

        [Fact]
        public void GenerateDataForm_Generate_SwitchesGenerationOn_AndClosesTheForm()
        {
            bool closed = false;
            _container.Resolve<IEventAggregator>().GetEvent<CloseFormEvent>().Subscribe(a => closed = true);

            OpenGenerateForm(Mixture).cmdGenerate_Command.Execute(null);

            Assert.Equal(1.0, _case.ResolveNode(Mixture + ".Input.GENERATE").RealValue);
            Assert.True(closed);
        }

        [Fact]
        public void TDependentParameterForm_ShowsOneRowPerComponent_AndGivesAnEmptySourceTheFirstDatabank()
        {
            var form = new MMParam_PureCor_In_Para_ViewModel { SpecifiedMainPath = Plxant, ResolvedCxsProvider = _provider };
            var rows = (CxvVectorPropertyData)form.grdNRTLInteractionParameters_GridData;

            Assert.Equal(2, rows.Count);
            Assert.Equal("APV140 PURE40", _case.ResolveNode(Plxant + ".Input.DBANK.1.WATER").StringValue);
        }

        [Fact]
        public void TDependentParameterForm_RemovesEveryRowTemplate()
        {
            var forms = new UnityContainer();
            forms.RegisterInstance<IEventAggregator>(new AggregatorWithoutDispatcherEvents());
            var form = new MMParam_PureCor_In_Para_ViewModel { SpecifiedMainPath = Templated, UnityContainer = forms, ResolvedCxsProvider = _provider };

            Assert.Equal("WATER\nETHANOL", _case.ResolveNode(Templated + ".Input.VAL1.1").GetStringAttribute("child_ids"));
        }

        [Fact]
        public void HenryRegressionInfo_WithAShortDeviationLine_StillFillsThePage()
        {
            var form = new MMParam_Bi_Reg_Henry_ViewModel { SpecifiedMainPath = Plxant, UnityContainer = _container };
            form.ResolveUpdateParameter("RegInfo", new RegInfoData { henryDeviation = "12 0.51 0.03 1.2", xLimits = "0 - 0.1" });
            form.ResolvedCxsProvider = _provider;

            Assert.Equal("12 0.51 0.03 1.2", form.ResolveParameter("ParamLabel9"));
            Assert.Equal("0 - 0.1", form.ResolveParameter("ParamLabel13"));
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
