using System;
using System.IO;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Setup;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SetupFormsTests : IDisposable
    {
        private const string CaseText =
            "Top.appModelV8|product_code=1\n" +
            "Top.appModelV8.Setup.Currency.Input.FACTOR.EUR|value=0.9\n" +
            "Top.U1|value=UNITS\n" +
            "Top.U1.Input.CURRENCY\n" +
            "Top.U1.Unit-Types.AREA-PRICE|value=$/sqm\n" +
            "Top.U1.Unit-Types.ELEC-PRICE|value=$/kWhr\n" +
            "Top.U1.Unit-Types.ENERGY-PRICE|value=$/MJ\n" +
            "Top.U1.Unit-Types.FISCAL|value=$/year|can_enter=true\n" +
            "Top.U1.Unit-Types.ITEM-PRICE|value=$/item\n" +
            "Top.U1.Unit-Types.UNIT-PRICE|value=$/kg\n" +
            "Top.U1.Unit-Types.MOLE-PRICE|value=$/kmol\n" +
            "Top.U1.Unit-Types.VOLUME-PRICE|value=$/cum\n" +
            "Top.U1.Unit-Types.COST-RATE|value=$/hr\n" +
            "Top.R1|value=REPORT\n" +
            "Top.R1.ReportOptions.Flowsheet-Report.Input.CONSTRAINT\n" +
            "Top.S1|value=PRICES\n" +
            "Top.S1.Output.COST|value=460\n" +
            "Top.S1.Output.COST.FEED|value=120\n" +
            "Top.S1.Output.COST.PROD|value=340\n" +
            "Top.S1.Output.MOLE_PRICE.FEED|value=1.5\n" +
            "Top.S1.Output.MOLE_PRICE.PROD|value=2.5\n";

        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;
        private readonly IUnityContainer _container = new UnityContainer();

        public SetupFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, CaseText);
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            // The shell's container: the provider publishes each write on the event aggregator.
            _container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = _container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void CurrencyUnitsInput_ShowsDollarAndFactors_AndNewCurrencyRewritesPriceUnits()
        {
            var vm = new MMSetup_Units_Curren_ViewModel { SpecifiedMainPath = "Top.U1", ResolvedCxsProvider = _provider };

            Assert.Equal("$", vm.Display);
            Assert.Equal(new[] { "$", "EUR" }, vm.DisplayOptions.Cast<string>());

            vm.Display = "EUR";

            Assert.Equal("EUR", _case.ResolveNode("Top.U1.Input.CURRENCY").Value);
            Assert.Equal("EUR/sqm", _case.ResolveNode("Top.U1.Unit-Types.AREA-PRICE").Value);
            Assert.Equal("EUR/hr", _case.ResolveNode("Top.U1.Unit-Types.COST-RATE").Value);
        }

        [Fact]
        public void CurrencyUnitsInput_EmptyEntryIsRejected()
        {
            var vm = new MMSetup_Units_Curren_ViewModel { SpecifiedMainPath = "Top.U1", ResolvedCxsProvider = _provider };

            vm.Display = "";

            Assert.Equal("$", vm.Display);
            Assert.Equal("$/kg", _case.ResolveNode("Top.U1.Unit-Types.UNIT-PRICE").Value);
        }

        [Fact]
        public void StreamPriceResult_ShowsTotalCost_AndOneRowPerCostedStream()
        {
            var vm = new MMSetup_SPResult_Result_ViewModel { SpecifiedMainPath = "Top.S1", ResolvedCxsProvider = _provider, UnityContainer = _container };

            Assert.Equal(460.0, ((CxvVariableData)vm.MMLBUText1_var1).Value);
            Assert.Equal(2, ((CxvVectorPropertyData)vm.grdStreamPrice_GridData).Count);
        }

        [Fact]
        public void FlowsheetReportInput_UnsetOptionShowsTicked_AndUntickingStoresNoKeyword()
        {
            var vm = new MMSetup_Report_FlowSh_ViewModel { SpecifiedMainPath = "Top.R1", ResolvedCxsProvider = _provider };

            var constraint = (CxvBooleanPropertyData)vm.chkConstraint_var1;
            Assert.True(constraint.Value);
            constraint.Value = false;

            Assert.Equal("NOCONSTRAINT", _case.ResolveNode("Top.R1.ReportOptions.Flowsheet-Report.Input.CONSTRAINT").Value);
        }

        [Fact]
        public void UnitsSearch_ShowsARowForEveryUnitType()
        {
            var vm = new MMSetup_Units_Search_ViewModel { SpecifiedMainPath = "Top.U1", UnityContainer = _container, ResolvedCxsProvider = _provider };

            Assert.Equal(117, ((CxvVectorPropertyData)vm.scrSearch_GridData).Count);
        }
    }
}
