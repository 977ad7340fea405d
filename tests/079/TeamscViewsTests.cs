namespace BelneLia.Suite.Tests
{
    using ATVDataServer;
    using BelneLia.EDR.Modules.TeamscViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class TeamscViewsTests
    {
        [Fact]
        public void ExternalLoadsGeometryTab_ShowsTheCase_AndAClearedVesselOdMakesTheIdRequired()
        {
            var service = new ATVService();
            service.DefineUnits("Length", new[] { "mm", "m" }, new[] { 0.001, 1.0 });
            ATVApp app = new ATVApp(service, "Teamsc");
            app.AddScalar("VessOD", "Length", "1016", "mm");
            app.AddScalar("VessID", "Length", "", "mm").Enabled = false;
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new ExtLoadsGeometryViewModel(container);
            tab.InitViewModel(app);
            Assert.Equal("1016", tab.VessOD.TextValue);

            tab.VessOD.Value = "";
            tab.VessOD.EditBoxLostFocus();

            Assert.Equal("", app.Scalars["VessOD"].szValue);
            Assert.True(app.Scalars["VessID"].Required);
            Assert.True(app.Scalars["VessID"].Enabled);
        }
    }
}
