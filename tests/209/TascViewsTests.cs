namespace BelneLia.Suite.Tests
{
    using ATVDataServer;
    using BelneLia.EDR.Modules.TascViews;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class TascViewsTests
    {
        [Fact]
        public void TieRodsTab_ShowsTheCaseValue_AndWritesAnEnteredValueBack()
        {
            var service = new ATVService();
            ATVApp app = new ATVApp(service, "Tasc");
            app.AddScalar("TieRodNum", "Integer", "6");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new TieRodsSpacersViewModel(container);
            tab.InitViewModel(app);

            Assert.Equal("6", tab.TieRodNum.TextValue);
            tab.TieRodNum.Value = "8";
            tab.TieRodNum.EditBoxLostFocus();
            Assert.Equal("8", app.Scalars["TieRodNum"].szValue);
        }

        [Fact]
        public void EnableLayout_AskForANewLayout_WhenATubeDimensionDiffersFromTheLastRun()
        {
            ATVApp app = new ATVApp(new ATVService(), "Tasc");
            app.AddScalar("TubeLayoutOption", "Integer", "1");
            app.AddResultScalar("TubeLayout", "Integer", "1");
            foreach (string name in new[] { "TubeOD", "TubePitch", "TubePattern", "TubePassNum", "BafType", "BafOrie", "TubesInBafWindow" })
            {
                app.AddScalar(name, "Real", "2");
                app.AddResultScalar(name, "Real", "2");
            }

            TascHelper.EnableLayout(app);
            Assert.Equal("1", app.Scalars["TubeLayoutOption"].szValue);

            app.Scalars["TubeOD"].szValue = "2.5";
            TascHelper.EnableLayout(app);
            Assert.Equal("0", app.Scalars["TubeLayoutOption"].szValue);
        }

        [Fact]
        public void TemaInput_SwapsTheSideLabels_WhenTheFluidAllocationChanges()
        {
            ATVApp app = new ATVApp(new ATVService(), "Tasc");
            app.AddScalar("LocFluidHS", "Integer", "1");
            app.AddScalar("HdReType", "Integer", "1");
            app.AddScalar("TubeNum", "Integer", "10");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            var tab = new TemaInputViewModel(container);
            tab.InitViewModel(app);
            Assert.Equal("ShellSide", tab.LabelHS);

            app.Scalars["LocFluidHS"].szValue = "2";
            Assert.Equal("TubeSide", tab.LabelHS);
            Assert.Equal("ShellSide", tab.LabelCS);
        }
    }
}
