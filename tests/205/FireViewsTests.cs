namespace BelneLia.Suite.Tests
{
    using ATVDataServer;
    using BelneLia.EDR.Modules.FireViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class FireViewsTests
    {
        private static IUnityContainer Container()
        {
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            return container;
        }

        [Fact]
        public void StackTab_ShowsTheCase_AndChecksAnEnteredDiameterAgainstItsLimits()
        {
            var service = new ATVService();
            service.DefineUnits("Length", new[] { "m", "mm" }, new[] { 1.0, 0.001 });
            service.SetBound("Fire", "Stack_StartDiameter", 0.5f, 10, "m");
            ATVApp app = new ATVApp(service, "Fire");
            app.AddScalar("Stack_StartDiameter", "Length", "2.5", "m");

            var tab = new StackViewModel(Container());
            tab.InitViewModel(app);
            Assert.Equal("2.5", tab.Stack_StartDiameter.TextValue);

            tab.Stack_StartDiameter.Value = "0.2";
            tab.Stack_StartDiameter.EditBoxLostFocus();

            Assert.Equal("0.2", app.Scalars["Stack_StartDiameter"].szValue);
            Assert.True(tab.Stack_StartDiameter.IsOutOfBounds);
        }

        [Fact]
        public void InjectedSteamTab_SteamInjectedAsItsOwnStream_AddsAProcessStream()
        {
            var service = new ATVService();
            service.DefineList("InjSteam_Location50", "1", "None", "2", "Radiant section");
            service.DefineList("InjSteam_CombinedStreamProps", "1", "Combined", "2", "Separate");
            ATVApp app = new ATVApp(service, "Fire");
            app.NumberOfStreams = 2;
            app.AddScalar("CalcType_NumProcStreams", "", "2");
            app.AddScalar("InjSteam_Location50", "InjSteam_Location50", "1");
            app.AddScalar("InjSteam_CombinedStreamProps", "InjSteam_CombinedStreamProps", "2");
            app.AddArray("DBToBeUsed", "", 2);
            app.AddArray("PropertyMethod", "", 2);

            var tab = new InjectedSteamViewModel(Container());
            tab.InitViewModel(app);
            tab.InjSteam_Location50.Selection = tab.InjSteam_Location50.SourceCollection[1];

            Assert.Equal("2", app.Scalars["InjSteam_Location50"].szValue);
            Assert.Equal(3, app.NumberOfStreams);
            Assert.Equal("4", app.Arrays["DBToBeUsed"].get_szValues(3));
        }

        [Fact]
        public void InjectedSteamTab_CaseWithSteamLocationButNoCombinedPropsValue_OpensWithTheSteamStream()
        {
            var service = new ATVService();
            service.DefineList("InjSteam_Location50", "1", "None", "2", "Radiant section");
            service.DefineList("InjSteam_CombinedStreamProps", "1", "Combined", "2", "Separate");
            ATVApp app = new ATVApp(service, "Fire");
            app.NumberOfStreams = 2;
            app.AddScalar("CalcType_NumProcStreams", "", "2");
            app.AddScalar("InjSteam_Location50", "InjSteam_Location50", "2");
            app.AddScalar("InjSteam_CombinedStreamProps", "InjSteam_CombinedStreamProps", "");
            app.AddArray("DBToBeUsed", "", 2);
            app.AddArray("PropertyMethod", "", 2);

            new InjectedSteamViewModel(Container()).InitViewModel(app);

            Assert.Equal(3, app.NumberOfStreams);
        }
    }
}
