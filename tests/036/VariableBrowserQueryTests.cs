using BelneLia.ASWXL.VariableBrowser;
using BelneLia.CydaRa;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // A condition of the variable browser's query, reloaded from the text it was saved as.
    public class VariableBrowserQueryTests
    {
        [Fact]
        public void SavedStartsWithConditionReloadsItsOperator()
        {
            CxsSearchExpression expression = new ConditionNode("Name starts with \"Feed\"").BuildSearchExpression();
            Assert.Equal(CxsSearchExpressionOperator.StringStartsWith, expression.Operator);
            Assert.Equal("Feed", expression.TestValue);
        }
    }
}
