namespace BelneLia.Suite.Tests
{
    using System.Linq;
    using ATVDataServer;
    using BelneLia.EDR.Modules.AcolViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class AcolViewsTests
    {
        [Fact]
        public void OutsideFoulingTab_ShowsTheCase_AndChecksAnEnteredThicknessAgainstItsLimits()
        {
            var service = new ATVService();
            service.DefineUnits("Length", new[] { "mm", "m" }, new[] { 0.001, 1.0 });
            service.DefineList("FoulOptionOT", "1", "Uniform", "2", "By row");
            service.SetBound("Acol", "XsideFoulThk1", 0, 5, "mm");
            ATVApp app = new ATVApp(service, "Acol");
            app.AddScalar("XsideFoulThk1", "Length", "0.5", "mm");
            app.AddScalar("FoulOptionOT", "FoulOptionOT", "1");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new OutsideFoulingViewModel(container);
            tab.InitViewModel(app);

            Assert.Equal("0.5", tab.XsideFoulThk1.TextValue);
            Assert.Equal(new[] { "Uniform", "By row" }, tab.FoulOptionOT.SourceCollection.Select(item => item.Value).ToArray());

            tab.XsideFoulThk1.Value = "8";
            tab.XsideFoulThk1.EditBoxLostFocus();
            Assert.Equal("8", app.Scalars["XsideFoulThk1"].szValue);
            Assert.True(tab.XsideFoulThk1.IsOutOfBounds);
        }

        [Fact]
        public void ConsoleGeometryTab_ShowsTheOperatingCost()
        {
            ATVApp app = new ATVApp(new ATVService(), "Acol");
            app.AddScalar("CostOperating", "", "1200");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new ConsoleGeometryViewModel(container);
            tab.InitViewModel(app);

            Assert.Equal("1200", tab.CostOperating.TextValue);
        }
    }
}
