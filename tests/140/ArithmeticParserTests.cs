namespace BelneLia.Suite.Tests
{
    using System.Globalization;
    using BelneLia.Visualisation.Support;
    using Xunit;

    public class ArithmeticParserTests
    {
        private static bool Check(object context, string name, int arguments, out object data)
        {
            data = name == "x" && arguments == 0 ? (object)2.0 : null;
            return data != null;
        }

        private static bool Value(object context, object data, object[] arguments, out object result)
        {
            result = data;
            return true;
        }

        [Fact]
        public void Parser_UserValueAcceptedByArithmeticCheck_IsEvaluatedThroughArithmeticValue()
        {
            var parser = new Parser(CultureInfo.InvariantCulture, Check, Value, null);

            var parsed = parser.Parse("x*3+1");

            Assert.Equal(7.0, Parser.Evaluate(CultureInfo.InvariantCulture, parsed));
        }

        [Fact]
        public void Parser_NameRejectedByArithmeticCheck_ThrowsParseExceptionWithExpression()
        {
            var parser = new Parser(CultureInfo.InvariantCulture, Check, Value, null);

            var e = Assert.Throws<ParseException>(() => parser.Parse("y+1"));

            Assert.Equal("y+1", e.Expression);
        }

        [Fact]
        public void Parser_LogicalOperatorDecidedByRightOperand_PopsBothOperands()
        {
            var parser = new Parser(CultureInfo.InvariantCulture, Check, Value, null);

            Assert.Equal(0.0, Parser.Evaluate(CultureInfo.InvariantCulture, parser.Parse("1 & 0")));
            Assert.Equal(1.0, Parser.Evaluate(CultureInfo.InvariantCulture, parser.Parse("0 | 1")));
        }

        [Fact]
        public void Parser_Regenerate_PrintsUserParameterWithoutBrackets()
        {
            var parser = new Parser(CultureInfo.InvariantCulture, Check, Value, null);

            Assert.Equal("x * 3", parser.Regenerate(parser.Parse("x*3")));
        }
    }
}
