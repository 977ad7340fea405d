namespace BelneLia.Suite.Tests
{
    using System.Linq;
    using ATVDataServer;
    using BelneLia.EDR.Modules.PropsViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class PropsViewsTests
    {
        [Fact]
        public void CondensationOptionsTab_ShowsTheCase_AndChecksAnEnteredPressureDropAgainstItsLimits()
        {
            var service = new ATVService();
            service.DefineUnits("DeltaP", new[] { "kPa", "bar" }, new[] { 1.0, 100.0 });
            service.DefineList("CondCurCalcType", "1", "Integral", "2", "Differential");
            service.SetBound("Props", "EstPrDrHS", 0, 100, "kPa");
            ATVApp app = new ATVApp(service, "Props");
            app.AddScalar("EstPrDrHS", "DeltaP", "20", "kPa");
            app.AddScalar("CondCurCalcType", "CondCurCalcType", "1");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new CondensationOptionsViewModel(container);
            tab.InitViewModel(app);

            Assert.Equal("20", tab.EstPrDrHS.TextValue);
            Assert.Equal(new[] { "Integral", "Differential" }, tab.CondCurCalcType.SourceCollection.Select(item => item.Value).ToArray());

            tab.CondCurCalcType.Selection = tab.CondCurCalcType.SourceCollection[1];
            Assert.Equal("2", app.Scalars["CondCurCalcType"].szValue);

            tab.EstPrDrHS.Value = "250";
            tab.EstPrDrHS.EditBoxLostFocus();
            Assert.Equal("250", app.Scalars["EstPrDrHS"].szValue);
            Assert.True(tab.EstPrDrHS.IsOutOfBounds);
        }
    }
}
