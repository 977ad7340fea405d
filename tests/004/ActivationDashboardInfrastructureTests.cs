namespace BelneLia.Suite.Tests
{
    using System.Linq;
    using System.Xml.Linq;
    using BelneLia.ActivationDashboard.Infrastructure.Compatibility;
    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using BelneLia.ActivationDashboard.Infrastructure.Converters;
    using Xunit;

    public class ActivationDashboardInfrastructureTests
    {
        static XElement Workspace(string key)
        {
            return XElement.Parse(
                "<Workspace><Workspace.Screens><WorkspaceScreenData ScreenFactoryKey='" + key + "'>" +
                "<WorkspaceScreenData.ScreenState><ScreenState><Items>" +
                "<Item Key='EconomicsAnalysisDashboardItem' State='economics' />" +
                "<Item Key='SomethingElse' State='ignored' />" +
                "<Item Key='EdrActivationDashboardItem' State='edr' />" +
                "</Items></ScreenState></WorkspaceScreenData.ScreenState></WorkspaceScreenData></Workspace.Screens></Workspace>");
        }

        [Fact]
        public void OldDashboardScreen_MovesItsItemStatesToTheActivationBar()
        {
            XElement workspace = Workspace("DashboardScreenFactoryKey");
            XElement screen = workspace.Descendants("WorkspaceScreenData").Single();

            Assert.True(new DashboardScreenDataConverterV34().Convert(screen, 33));

            XElement panel = XElement.Parse((string)workspace.Attribute("ActivationBarState"));
            Assert.Equal(new[] { "BelneLia.ActivationDashboard.EconomicAnalysis.DashboardItem", "BelneLia.ActivationDashboard.EdrActivation.DashboardItem" },
                panel.Elements("Item").Select(i => (string)i.Attribute("Type")));
            Assert.Equal("economics", panel.Elements("Item").First().Value);
            Assert.Empty(workspace.Descendants("WorkspaceScreenData"));
        }

        [Fact]
        public void ScreenOfANewerDocument_IsLeftAsItIs()
        {
            XElement workspace = Workspace("DashBoardScreenFactoryKey");
            XElement screen = workspace.Descendants("WorkspaceScreenData").Single();

            Assert.False(new DashboardScreenDataConverterV30().Convert(screen, 31));
            Assert.Equal("DashBoardScreenFactoryKey", (string)screen.Attribute("ScreenFactoryKey"));
            Assert.Single(screen.Descendants("ScreenState"));
        }

        [Fact]
        public void GaugePressure_AddsTheAmbientPressureOfTheCase()
        {
            var variable = new EDRActivateVariable(EDRActivateQuantityType.Pressure) { Unit = "barg", Value = 2 };
            var setting = new EDRActivateGlobalUnitSetting { AmbientPressure = 101325 };

            Assert.Equal(3.01325, EDRActivateUnitConverter.ConvertLanroVexUOM(variable, "bar", setting), 6);
        }

        [Fact]
        public void TimeInHours_ConvertsToSeconds()
        {
            var variable = new EDRActivateVariable(EDRActivateQuantityType.Time) { Unit = "hr", Value = 2 };

            Assert.Equal(7200, EDRActivateUnitConverter.ConvertLanroVexUOM(variable, "sec", null), 6);
        }
    }
}
