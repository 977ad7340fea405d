using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class FlowsheetingOptionsFormsTests : IDisposable
    {
        private const string Relief = "Top.Data.Flowsheeting Options.Pres-Relief.PR1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public FlowsheetingOptionsFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Relief + ".Input.CVT_H0|value=0.01\n" +
                Relief + ".Input.CVT_RINTOL|value=0.0001\n" +
                Relief + ".Input.CVT_CORR_METH|value=NEWTON\n");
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
        public void ReliefValveConvergenceForm_ShowsTankStep_AndWritesTheChangedValue()
        {
            var form = new MMPresRelief_Conver_Valve_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Relief };
            var step = (CxvVariableData)form.lbtuCVTH0_var1;
            Assert.Equal(0.01, step.Value);

            step.Value = 0.05;

            Assert.Equal(0.05, _case.ResolveNode(Relief + ".Input.CVT_H0").RealValue);
            Assert.Equal(0.0001, ((CxvVariableData)form.lbtuCVTRInTol_var1).Value);
        }

        [Fact]
        public void ReliefValveConvergenceForm_ShowsTheCorrectionMethod_AndStoresTheChosenOne()
        {
            var form = new MMPresRelief_Conver_Valve_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Relief };
            var method = (CxvMultiMapPropertyData)form.cboCVTCorrMeth_MultiMap;
            Assert.Equal("cboCVTCorrMeth_MultiMapOption_1", method.Value);

            method.Value = "cboCVTCorrMeth_MultiMapOption_2";

            Assert.Equal("DIRECT", _case.ResolveNode(Relief + ".Input.CVT_CORR_METH").Value);
        }

        [Fact]
        public void CalculatorEOOptionsForm_DoubleClickWithNoRowSelected_DoesNothing()
        {
            var form = new MMCalcul_Blocko_EOOpti_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = "Top.Data.Flowsheeting Options.Calculator.C1" };

            form.RowDblClickCommand.Execute(null);
        }
    }
}
