using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.User.User;
using BelneLia.LanroVex.MMForms.Blocks.User.User2;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class UserModelFormsTests : IDisposable
    {
        private const string BlockText =
            "Top.B1|value=USER\n" +
            "Top.B1.Input|value=\n" +
            "Top.B1.Input.NINT|value=5\n" +
            "Top.B1.Input.NREAL|value=3\n" +
            "Top.B1.Output|value=\n" +
            "Top.B1.Output.VARID|value=\n" +
            "Top.B1.Output.VARID.1|value=7\n" +
            "Top.B1.Output.VAR_VAL|value=\n" +
            "Top.B1.Output.VAR_VAL.1|value=1.5\n" +
            "Top.B1.Output.VAR_VAL.2|value=2.5\n" +
            "Top.B2|value=USER2\n" +
            "Top.B2.Input.NINT|value=1\n" +
            "Top.B2.Input.NREAL|value=3\n" +
            "Top.B2.Input.NCHAR|value=0\n" +
            "Top.B2.Output.NINT|value=1\n" +
            "Top.B2.Output.VARID.1|value=7\n" +
            "Top.B2.Output.VAR_VAL.1|value=1.5\n" +
            "Top.B2.Output.VAR_VAL.2|value=2.5\n" +
            "Top.B2.Output.VAR_VAL.3|value=3.5\n" +
            "Top.B2.Output.VAL_STRING|value=\n";

        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;
        private readonly IUnityContainer _container = new UnityContainer();

        public UserModelFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path, BlockText);
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            // The shell's container: the provider publishes each write on the event aggregator.
            _container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = _container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            _case.Dispose();
            File.Delete(_path);
        }

        [Fact]
        public void InputSpecif_ShowsCounts_AndChangedCountSwitchesGrid()
        {
            var vm = new MMUser_Input_Specif_ViewModel { SpecifiedMainPath = "Top.B1", ResolvedCxsProvider = _provider };
            var nInt = (CxvVariableData)vm.spnNint_NINT;

            Assert.Equal(5, CxsConverter.ValueToInt32(nInt.Value));

            nInt.Value = 2;

            Assert.Equal(2, CxsConverter.ValueToInt32(_case.ResolveNode("Top.B1.Input.NINT").Value));
            Assert.Equal("1", vm.ResolveParameter("ParamArrayRealVisible"));
            Assert.Equal("0", vm.ResolveParameter("ParamArrayIntVisible"));
        }

        [Fact]
        public void ResultSummar_ShowsTheLongerComputedArray()
        {
            // Setting the provider runs the form's first update.
            var vm = new MMUser_Result_Summar_ViewModel { UnityContainer = _container, SpecifiedMainPath = "Top.B1", ResolvedCxsProvider = _provider };

            // VAR_VAL holds more results than VARID, so the real grid is the one shown.
            Assert.Equal("1", vm.ResolveParameter("ParamArrayRealVisible"));
            Assert.Equal("0", vm.ResolveParameter("ParamArrayIntVisible"));
            Assert.Equal(2, ((CxvVectorPropertyData)vm.grdParamArray_Real_GridData).Count);
        }

        [Fact]
        public void User2ResultSummar_EnteredIntegerCount_SwitchesTheShownGrid()
        {
            var vm = new MMUser2_Result_Summar_ViewModel { UnityContainer = _container, SpecifiedMainPath = "Top.B2", ResolvedCxsProvider = _provider };
            Assert.Equal("1", vm.ResolveParameter("ParamArrayRealVisible"));

            ((CxvVariableData)vm.spnNint_NINT).Value = 5;

            Assert.Equal("1", vm.ResolveParameter("ParamArrayIntVisible"));
            Assert.Equal("0", vm.ResolveParameter("ParamArrayRealVisible"));
        }
    }
}
