namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using ATVInterfacesVB;
    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using BelneLia.Engineering.FlowsheetOverlay;
    using BelneLia.RensaVex.Infrastructure;
    using Microsoft.Practices.Composite.UnityExtensions;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class EdrActivationAgentTests
    {
        // The start's container as RensaVexBootstrapper.Run configures it (its modules need WPF, which Mono lacks).
        private static RensaVexBootstrapper Start()
        {
            var bootstrapper = new RensaVexBootstrapper();
            typeof(UnityBootstrapper).GetProperty("Container").SetValue(bootstrapper, new UnityContainer());
            typeof(RensaVexBootstrapper).GetMethod("ConfigureContainer", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bootstrapper, null);
            return bootstrapper;
        }

        [Fact]
        public void StartOpensACaseOfTwoExchangers_SolvesIt_PanelHearsIt_AgentListsBoth_WithTheOneInError()
        {
            var bootstrapper = Start();
            string file = Path.Combine(Path.GetTempPath(), "rensavex" + Guid.NewGuid().ToString("N") + ".edr");
            File.WriteAllLines(file, new[]
            {
                "E-100\tTubeNumber\tInteger\t\t100", "E-100\tMsg\tWarning 1203\tHigh velocity",
                "E-101\tTubeNumber\tInteger\t\t80", "E-101\tMsg\tError 1443\tCalculation failed",
            });
            var panelAgent = bootstrapper.Container.Resolve<IDashboardPanelAgent>();
            string heard = "";
            panelAgent.SimulatorRunCompleted += (s, e) => heard += "run ";
            panelAgent.SimulatorCaseOpened += (s, e) => heard += "opened";

            bootstrapper.OpenCase(file);
            File.Delete(file);

            var agent = bootstrapper.Container.Resolve<IEdrActivationAgent>();
            var exchangers = agent.ExchangerInformation();
            Assert.Equal("run run opened", heard);
            Assert.Equal(new[] { "E-100", "E-101" }, agent.GetExchangerNames());
            Assert.True(exchangers["E-101"].IsEDRActive && exchangers["E-101"].CalcError);
            Assert.False(exchangers["E-100"].CalcError);
            Assert.Equal(34, panelAgent.CurrentApplicationVersion);
            Assert.True(panelAgent.ShouldPersistState);
            Assert.Equal(ApplicationType.RensaVex, panelAgent.ApplicationType);
            // The highlight service's colours are WPF's, which Mono lacks: it is registered, not built here.
            Assert.True(bootstrapper.Container.IsRegistered(typeof(IPFDHighlight)));
            Assert.IsType<SyroVia.CHysysAppSession>(bootstrapper.Container.Resolve<IHysysAppSession>());
        }

        [Fact]
        public void StartWithoutACase_ListsNoExchanger_AndAMissingCaseIsRefusedWithTheEnginesError()
        {
            var bootstrapper = Start();
            var panelAgent = bootstrapper.Container.Resolve<IDashboardPanelAgent>();
            bool opened = false;
            panelAgent.SimulatorCaseOpened += (s, e) => opened = true;
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".edr");

            var refused = Assert.Throws<IOException>(() => bootstrapper.OpenCase(missing));

            var service = bootstrapper.Container.Resolve<IATVService>();
            Assert.Equal(service.GetExecError(service.GetExecErrorNum(), missing, 0), refused.Message);
            Assert.Contains(missing, refused.Message);
            Assert.False(opened);
            Assert.Empty(bootstrapper.Container.Resolve<IEdrActivationAgent>().ExchangerInformation());
        }
    }
}
