using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Regression;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PhysicalPropertiesFormsTests : IDisposable
    {
        private const string Regression = "Top.Data.Properties.Regression.R-1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public PhysicalPropertiesFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Regression + ".Input.METHOD|value=NO\n" +
                Regression + ".Input.MAXIT|value=50\n");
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
        public void AlgorithmForm_ShowsTheMethodAndIterations_AndSetsThem()
        {
            var form = new MMRegress_Inp_Algorithm_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Regression };
            var method = (CxvBooleanPropertyData)form.chkMethod_var1;
            var maxit = (CxvVariableData)form.spnMaxit_var1;
            Assert.False(method.Value);
            Assert.Equal(50.0, maxit.Value);

            method.Value = true;
            maxit.Value = 80;

            Assert.Equal("YES", _case.ResolveNode(Regression + ".Input.METHOD").StringValue);
            Assert.Equal(80.0, _case.ResolveNode(Regression + ".Input.MAXIT").RealValue);
        }
    }
}
