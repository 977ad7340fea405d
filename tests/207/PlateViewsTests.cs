namespace BelneLia.Suite.Tests
{
    using System.Collections.Generic;
    using ATVDataServer;
    using BelneLia.EDR.Modules.PlateViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class PlateViewsTests
    {
        [Fact]
        public void ProcessDataTab_ShowsBothSidesOfTheCase_AndChecksAnEnteredFlowAgainstItsLimits()
        {
            var service = new ATVService();
            service.DefineUnits("MassFlowRate", new[] { "kg/s", "kg/h" }, new[] { 1.0, 1.0 / 3600 });
            service.SetBound("Aple", "FlowRate", 0, 100, "kg/s");
            ATVApp app = new ATVApp(service, "Aple");
            ATVArray flow = app.AddArray("FlowRate", "MassFlowRate", 2, "kg/s");
            flow.set_szValues(1, "12");
            flow.set_szValues(2, "30");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new ProcessDataViewModel(container);
            tab.InitViewModel(app);

            Assert.Equal("12", tab.FlowRate1.TextValue);
            Assert.Equal("30", tab.FlowRate2.TextValue);

            tab.FlowRate2.Value = "250";
            tab.FlowRate2.EditBoxLostFocus();

            Assert.Equal("250", app.Arrays["FlowRate"].get_szValues(2));
            Assert.True(tab.FlowRate2.IsOutOfBounds);
            Assert.False(tab.FlowRate1.IsOutOfBounds);
        }

        [Fact]
        public void GeometrySummaryTab_WithALocalizedPassCaption_StillRefreshesThatPassRow()
        {
            var service = new ATVService();
            service.SetCaption("Aple", "NumberOfChannelsInPass1", "Anzahl der Kanaele im Durchgang 1");
            ATVApp app = new ATVApp(service, "Aple");
            app.AddArray("NumberOfChannelsInPass1", "", 2);
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            var tab = new GeometrySummaryViewModel(container);
            tab.InitViewModel(app);
            var raised = new List<string>();
            tab.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            tab.NumberOfChannelsInPass12.Enabled = false;

            Assert.Contains("IsPassEnabled01", raised);
        }
    }
}
