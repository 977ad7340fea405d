namespace BelneLia.Suite.Tests
{
    using BelneLia.RensaVex.Infrastructure;
    using Xunit;

    public class RensaVexInfrastructureTests
    {
        [Theory]
        [InlineData("Tray99999999999", "Tray5")]
        [InlineData("Tray99999999999", "Tray11111111111")]
        public void NaturalOrder_PutsTheLargerNumberAfter_EvenBeyondIntRange(string larger, string smaller)
        {
            Assert.True(StringHelper.AlphabeticalCompare(larger, smaller) > 0);
            Assert.True(StringHelper.AlphabeticalCompare(smaller, larger) < 0);
        }
    }
}
