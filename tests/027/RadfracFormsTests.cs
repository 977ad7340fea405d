using System;
using System.IO;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;
using CxsSimulationHost;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RadfracFormsTests : IDisposable
    {
        private const string Column = "Top.Data.Blocks.B1";
        private readonly string _path;
        private readonly CxsCase _case;
        private readonly CxsDataProvider _provider;

        public RadfracFormsTests()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(_path,
                Column + ".Input.PRES1|value=1.2\n" +
                Column + ".Input.DP_COND|value=0.1\n" +
                Column + ".Input.PRES2|value=0\n" +
                Column + ".Input.VIEW_PRES|value=TOP/BOTTOM\n" +
                Column + ".CC Nodes.PRESB|value=1\n" +
                Column + ".CC Nodes.PRESA|value=0\n" +
                Column + ".Output.REB_USAGE|value=42.5\n" +
                Column + ".Output.RATESEP|value=1\n" +
                // Each rate-based subroutine page keeps a real and an integer parameter list;
                // here the real list is there but empty and the integer list is missing.
                Column + ".Input.HRVAL_LIST\n" +
                Column + ".Input.HURVAL_LIST\n" +
                Column + ".Input.ARVAL_LIST\n" +
                Column + ".Input.MRVAL_LIST\n");
            _case = new CxsCase { CaseFilePath = _path };
            _case.OpenCase();
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            _provider = new CxsDataProvider { Case = _case, UnityContainer = container };
        }

        public void Dispose()
        {
            _provider.Dispose();
            _case.Dispose();
            File.Delete(_path);
        }

        private MMRadfrac_Setup_Pressu_ViewModel OpenPressureForm()
        {
            return new MMRadfrac_Setup_Pressu_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Column };
        }

        [Fact]
        public void PressureForm_ShowsTopPressure_AndWritesAChange()
        {
            var form = OpenPressureForm();
            var top = (CxvVariableData)form.lbtuPRES1_PRES1;
            Assert.Equal(1.2, CxsConverter.ValueToDouble(top.Value));
            Assert.True(((CxvVariableData)form.lbtuDP_COND_DP_COND).IsEnabled);
            Assert.False(((CxvVariableData)form.lbtuPRES2_PRES2).IsEnabled);

            top.Value = 1.5;

            Assert.Equal(1.5, _case.ResolveNode(Column + ".Input.PRES1").RealValue);
        }

        [Fact]
        public void PressureForm_ProfileView_WritesItsKeyword()
        {
            var form = OpenPressureForm();
            var view = (CxvMultiMapPropertyData)form.cboView_MultiMap;
            Assert.Equal("cboView_MultiMapOption_1", view.Value);

            view.Value = "cboView_MultiMapOption_2";

            Assert.Equal("PROFILE", _case.ResolveNode(Column + ".Input.VIEW_PRES").Value);
        }

        [Fact]
        public void UtilityResultsForm_ShowsReboilerUsage()
        {
            var form = new MMRadfrac_Result_Utility_ViewModel { ResolvedCxsProvider = _provider, SpecifiedMainPath = Column };

            Assert.Equal(42.5, CxsConverter.ValueToDouble(((CxvVariableData)form.MMLBUText10_var1).Value));
        }

        [Theory]
        [InlineData(typeof(MMRadfrac_RatSub_HeatTr_ViewModel))]
        [InlineData(typeof(MMRadfrac_RatSub_Holdup_ViewModel))]
        [InlineData(typeof(MMRadfrac_RatSub_InArea_ViewModel))]
        [InlineData(typeof(MMRadfrac_RatSub_MassTr_ViewModel))]
        public void RateSubroutinePage_OpensWhenOneParameterListIsMissing(Type page)
        {
            var form = (CxvViewModel)Activator.CreateInstance(page);
            form.SpecifiedMainPath = Column;

            form.ResolvedCxsProvider = _provider;

            Assert.False(form.IsInitialUpdate);
        }

        [Fact]
        public void ReactionProfiles_RateBasedColumn_ReadsAsRateBased()
        {
            var form = new MMRadfrac_Profil_Reacti_ViewModel { SpecifiedMainPath = Column, ResolvedCxsProvider = _provider };

            Assert.True(((CxvLogicalPropertyData)form.RATESEP).Value);
        }
    }
}
