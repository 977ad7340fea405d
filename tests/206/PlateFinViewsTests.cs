namespace BelneLia.Suite.Tests
{
    using ATVDataServer;
    using BelneLia.EDR.Modules.PlateFinViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class PlateFinViewsTests
    {
        [Fact]
        public void ExchangerTab_ShowsTheCase_AndChecksAnEnteredUniformityAgainstItsLimits()
        {
            var service = new ATVService();
            service.SetBound("PlateFin", "Calc_HeatLeakUniformity", 0, 1, "");
            ATVApp app = new ATVApp(service, "PlateFin");
            app.AddScalar("Calc_HeatLeakUniformity", "", "0.5");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new ExchangerViewModel(container);
            tab.InitViewModel(app);
            Assert.Equal("0.5", tab.Calc_HeatLeakUniformity.TextValue);

            tab.Calc_HeatLeakUniformity.Value = "1.5";
            tab.Calc_HeatLeakUniformity.EditBoxLostFocus();

            Assert.Equal("1.5", app.Scalars["Calc_HeatLeakUniformity"].szValue);
            Assert.True(tab.Calc_HeatLeakUniformity.IsOutOfBounds);
        }
    }
}
