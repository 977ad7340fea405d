using ATVDataServer;
using BelneLia.ActivationDashboard.EdrActivation;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EdrActivationModelStatusTests
    {
        private static ATVApp CaseWithMessages(params string[] messages)
        {
            ATVApp app = new ATVApp(new ATVService(), "Tasc");
            ATVArray msgs = (ATVArray)((ATVArrays)app.ResultArrays).Add(app, "", messages.Length, "TascMsg", "", 0, "", false, 6);
            for (short i = 1; i <= messages.Length; i++)
            {
                msgs.set_Text(i, messages[i - 1]);
            }
            return app;
        }

        [Fact]
        public void ExchangerWithCalculationErrorMessageIsFlagged()
        {
            ATVApp app = CaseWithMessages("Warning 1203", "Calculation failed 1442\r\nsee input");

            Assert.True(new ModelStatusExchanger(app).CalcError);
        }

        [Fact]
        public void MessagesOutsideTheErrorRangeLeaveTheExchangerClear()
        {
            ATVApp app = CaseWithMessages("Warning 1203", "Note 1445");

            Assert.False(new ModelStatusExchanger(app).CalcError);
        }
    }
}
