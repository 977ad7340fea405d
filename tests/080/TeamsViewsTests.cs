namespace BelneLia.Suite.Tests
{
    using ATVDataServer;
    using BelneLia.EDR.Modules.TeamsViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class TeamsViewsTests
    {
        [Fact]
        public void ConesTab_ShowsTheCaseLoadFactors_AndChecksAnEnteredFactorAgainstItsLimits()
        {
            var service = new ATVService();
            service.DefineUnits("Force", new[] { "N", "kN" }, new[] { 1.0, 1000.0 });
            service.SetLabel("Teams", "SpecParam", "Specified parameters");
            service.SetBound("Teams", "Coneloadf1", 0, 100, "kN");
            ATVApp app = new ATVApp(service, "Teams");
            app.AddScalar("Coneloadf1", "Force", "12", "kN");
            app.AddScalar("Coneloadf2", "Force", "7", "kN");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new ConesViewModel(container);
            tab.InitViewModel(app);

            Assert.Equal("Specified parameters", tab.SpecParam);
            Assert.Equal("12", tab.Coneloadf1.TextValue);
            Assert.Equal("7", tab.Coneloadf2.TextValue);

            tab.Coneloadf1.Value = "150";
            tab.Coneloadf1.EditBoxLostFocus();
            Assert.Equal("150", app.Scalars["Coneloadf1"].szValue);
            Assert.True(tab.Coneloadf1.IsOutOfBounds);
        }

        [Fact]
        public void DrawingTab_WithNoRunId_TakesTheBfdBesideACaseFileWithoutExtension()
        {
            var service = new ATVService { Filename = "case" };
            ATVApp app = new ATVApp(service, "");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new DrawingTab(app, container);
            tab.InitViewModel(app);

            Assert.Equal("case.BFD", tab.BFDFilePath);
        }

        private class DrawingTab : TeamsDrawingViewModelBase
        {
            public DrawingTab(ATVApp app, IUnityContainer container) : base(app, "Drawing", container) { }

            protected override void RefreshDiagram() { }
        }
    }
}
