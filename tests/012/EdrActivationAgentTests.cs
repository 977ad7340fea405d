namespace BelneLia.Suite.Tests
{
    using System.Reflection;
    using ATVDataServer;
    using ATVInterfacesVB;
    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using BelneLia.RensaVex.Infrastructure;
    using Microsoft.Practices.Composite.UnityExtensions;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class EdrActivationAgentTests
    {
        private static void Exchanger(ATVService service, string name, params string[] messages)
        {
            ATVApp app = new ATVApp(service, name);
            ATVArray msgs = (ATVArray)((ATVArrays)app.ResultArrays).Add(app, "", messages.Length, name + "Msg", "", 0, "", false, 6);
            for (short i = 1; i <= messages.Length; i++)
            {
                msgs.set_Text(i, messages[i - 1]);
            }
        }

        [Fact]
        public void StartsAgentOverACaseOfTwoExchangers_ListsBoth_WithTheOneInError()
        {
            // The start's container as RensaVexBootstrapper.Run configures it (its modules need WPF, which Mono lacks).
            var bootstrapper = new RensaVexBootstrapper();
            typeof(UnityBootstrapper).GetProperty("Container").SetValue(bootstrapper, new UnityContainer());
            typeof(RensaVexBootstrapper).GetMethod("ConfigureContainer", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bootstrapper, null);
            var service = (ATVService)bootstrapper.Container.Resolve<IATVService>();
            Exchanger(service, "E-100", "Warning 1203");
            Exchanger(service, "E-101", "Calculation failed 1443\r\nsee input");
            var agent = bootstrapper.Container.Resolve<IEdrActivationAgent>();

            var exchangers = agent.ExchangerInformation();

            Assert.Equal(new[] { "E-100", "E-101" }, agent.GetExchangerNames());
            Assert.True(exchangers["E-101"].IsEDRActive && exchangers["E-101"].CalcError);
            Assert.False(exchangers["E-100"].CalcError);
            Assert.IsType<SyroVia.CHysysAppSession>(bootstrapper.Container.Resolve<IHysysAppSession>());
            Assert.Empty(new EdrActivationAgent(new ATVService()).ExchangerInformation());
        }
    }
}
