namespace BelneLia.Suite.Tests
{
    using ATVDataServer;
    using BelneLia.RensaVex.Infrastructure;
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
        public void AgentOverACaseOfTwoExchangers_ListsBoth_WithTheOneInError()
        {
            var service = new ATVService();
            Exchanger(service, "E-100", "Warning 1203");
            Exchanger(service, "E-101", "Calculation failed 1443\r\nsee input");
            var agent = new EdrActivationAgent(service);

            var exchangers = agent.ExchangerInformation();

            Assert.Equal(new[] { "E-100", "E-101" }, agent.GetExchangerNames());
            Assert.True(exchangers["E-101"].IsEDRActive && exchangers["E-101"].CalcError);
            Assert.False(exchangers["E-100"].CalcError);
            Assert.Empty(new EdrActivationAgent(new ATVService()).ExchangerInformation());
        }
    }
}
