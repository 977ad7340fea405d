using System;
using System.IO;
using System.Reflection;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.General;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ReactionsFormsTests : IDisposable
    {
        // A segment-based reactions block with two reactions: COEF holds one child a reaction, and
        // under it the reaction's stoichiometry, one coefficient a segment.
        private const string BlockText =
            "Top.R1|value=SEGMENT-BAS\n" +
            "Top.R1.Input.COEF|action_status=0\n" +
            "Top.R1.Input.COEF.1.SEG-A|value=-1\n" +
            "Top.R1.Input.COEF.1.SEG-B|value=1\n" +
            "Top.R1.Input.COEF.2.SEG-B|value=-1\n" +
            "Top.R1.Input.COEF.2.SEG-C|value=1\n" +
            "Top.R1.Input.INCRXP.1|value=YES\n" +
            "Top.R1.Input.INCRXP.2|value=NO\n" +
            "Top.R1.Input.INURXA.1|value=\n" +
            "Top.R1.Input.INURXA.2|value=\n" +
            "Top.R1.Input.INURXA.3|value=\n" +
            // A free-radical reactions block computing all moments, and a step-growth one with two user reactions.
            "Top.FR1|value=FREE-RAD\n" +
            "Top.FR1.CC Nodes.SSAOPT|value=1\n" +
            "Top.FR1.Input.OPT_MOMENT|value=ALL\n" +
            "Top.FR1.Input.QSSA|value=YES\n" +
            "Top.SG1|value=STEP-GROWTH\n" +
            "Top.SG1.Input.COEF.1.SEG-A|value=-1\n" +
            "Top.SG1.Input.COEF.2.SEG-B|value=-1\n" +
            // A general reactions block whose one reaction is an equilibrium one.
            "Top.GR1|value=GENERAL\n" +
            "Top.GR1.Input.COEF.1.A|value=-1\n" +
            "Top.GR1.Input.REAC_CLASS.1|value=EQUILIBRIUM\n";

        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;
        private readonly IUnityContainer _container = new UnityContainer();

        public ReactionsFormsTests()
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

        // The reactions sheet of the block, as the block's form opens it; setting the provider runs its first update.
        private MMSegbase_React_React_ViewModel OpenReactionsForm()
        {
            return new MMSegbase_React_React_ViewModel { UnityContainer = _container, SpecifiedMainPath = "Top.R1", ResolvedCxsProvider = _provider };
        }

        private string[] Reactions(MMSegbase_React_React_ViewModel vm)
        {
            return CxsConverter.ValueToStringArray(vm.ExpandDataPathAndGet("@main.Input.COEF", "child_ids"));
        }

        [Fact]
        public void ReactionsList_RemovingARowDeletesTheReactionWithItsStoichiometry()
        {
            var vm = OpenReactionsForm();
            var reactions = (CxvVectorPropertyData)vm.grdReacList_GridData;
            Assert.Equal(2, reactions.Count);

            reactions.RemoveAt(0);
            _provider.UpdateDataCache(); // the shell's refresh after an action

            Assert.Equal(new[] { "2" }, Reactions(vm));
            Assert.Null(vm.ExpandDataPathAndGet("@main.Input.COEF.1.SEG-A", "value"));
            Assert.Equal(-1.0, CxsConverter.ValueToDouble(vm.ExpandDataPathAndGet("@main.Input.COEF.2.SEG-B", "value")));
        }

        [Fact]
        public void ReactionsList_InsertedRowAddsANumberedReaction()
        {
            var vm = OpenReactionsForm();
            var reactions = (CxvVectorPropertyData)vm.grdReacList_GridData;
            Assert.Equal(2, reactions.Count);

            reactions.Insert(2, null);
            _provider.UpdateDataCache(); // the shell's refresh after an action

            Assert.Equal(new[] { "1", "2", "3" }, Reactions(vm));
            Assert.Equal(3, ((CxvVectorPropertyData)vm.grdReacList_GridData).Count);
        }

        [Fact]
        public void ReactionsList_InactiveReactionRowIsGreyed()
        {
            var vm = OpenReactionsForm();

            // INCRXP says reaction 2 is not included; the form copies that to INURXA and greys its row.
            Assert.Equal("NO", CxsConverter.ValueToString(vm.ExpandDataPathAndGet("@main.Input.INURXA.2", "value")));
            Assert.Contains(1, vm.GrayedOutRowIds);
            Assert.DoesNotContain(0, vm.GrayedOutRowIds);
        }

        [Fact]
        public void ReactionsList_EditIsEnabledWhileReactionsExist()
        {
            var vm = OpenReactionsForm();

            Assert.True(vm.cmdRxnEditCanExecute.Value);
        }

        [Fact]
        public void FreeRadicalOptions_SelectedMomentsTurnsQssaOff()
        {
            var vm = new MMFreerad_React_Option_ViewModel { UnityContainer = _container, SpecifiedMainPath = "Top.FR1", ResolvedCxsProvider = _provider };

            ((CxvMultiMapPropertyData)vm.ogrQSSA_MultiMap).Value = "ogrQSSA_MultiMapOption_2";

            Assert.Equal("SELECTED", _case.ResolveNode("Top.FR1.Input.OPT_MOMENT").StringValue);
            Assert.Equal("NO", _case.ResolveNode("Top.FR1.Input.QSSA").StringValue);
        }

        [Fact]
        public void StepGrowthUserReactions_DeletingOneReactionAnsweredYes_DeletesIt()
        {
            _container.Resolve<IEventAggregator>().GetEvent<ShowMMMessageBoxEvent>().Subscribe(a => a.DialogResult = 6, true); // Yes
            var vm = new MMStepgrow_React_UReact_ViewModel { UnityContainer = _container, SpecifiedMainPath = "Top.SG1", ResolvedCxsProvider = _provider };

            vm.cmdDelete_Command.Execute("2");
            _provider.UpdateDataCache(); // the shell's refresh after an action

            Assert.Equal(new[] { "1" }, CxsConverter.ValueToStringArray(vm.ExpandDataPathAndGet("@main.Input.COEF", "child_ids")));
        }

        [Fact]
        public void GeneralSummary_EquilibriumRowKeepsItsClassComboEnabled()
        {
            var vm = new MMGENERAL_Input_Summary_ViewModel { UnityContainer = _container, SpecifiedMainPath = "Top.GR1", ResolvedCxsProvider = _provider };
            // The rows take the shell's provider from the container and read @main as a parameter.
            _container.RegisterInstance(_provider);
            vm.Parameters.EnsureParameter("main").Value = "Top.GR1";
            var row = (grdSummary_GridData_ItemTemplate)((CxvVectorPropertyData)vm.grdSummary_GridData)[0];

            Assert.Equal(false, IsEnabledValue(row.MMComboBox6_MultiMap));
            Assert.NotEqual(false, IsEnabledValue(row.MMComboBox3_MultiMap)); // null: no condition, so enabled
        }

        // What IsEnabled computes, read without the row watch it then hooks: Mono's WindowsBase does not
        // implement PropertyChangedEventManager, which a row's parameter watch needs.
        private static object IsEnabledValue(object propertyData)
        {
            MethodInfo get = typeof(CxvStatePropertyData).GetMethod("GetIsEnabledValue", BindingFlags.NonPublic | BindingFlags.Instance);
            return get.Invoke(propertyData, new object[] { new CxvPropertyWatch() });
        }
    }
}
