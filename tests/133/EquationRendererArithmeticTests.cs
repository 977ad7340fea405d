namespace BelneLia.Suite.Tests
{
    using System.Collections;
    using System.Globalization;
    using BelneLia.Visualisation.Controls.EquationRenderer;
    using Xunit;

    public class EquationRendererArithmeticTests
    {
        private static bool Check(object context, string name, int arguments, out object data)
        {
            data = name == "x" && arguments == 0 ? (object)4.0 : null;
            return data != null;
        }

        private static bool Value(object context, object data, object[] arguments, out object result)
        {
            result = data;
            return true;
        }

        /// <summary>Draws each operation as text, with its operands from the stack, as the control renderer does with controls.</summary>
        private class TextRenderer : IEquationRenderer
        {
            public void Render(Operation operation, CultureInfo culture, Stack stack)
            {
                switch (operation.OperationType)
                {
                    case OperationType.Dyadic:
                        object right = stack.Pop();
                        stack.Push("[" + stack.Pop() + operation.Name + right + "]");
                        break;
                    default:
                        stack.Push(operation.Name);
                        break;
                }
            }
        }

        [Fact]
        public void Arithmetic_CheckedUserValue_IsEvaluatedAndRenderedInOperandOrder()
        {
            var arithmetic = new Arithmetic("(x-1)/2", CultureInfo.InvariantCulture, Check, Value, null);

            Assert.Equal(1.5, arithmetic.Evaluate());
            Assert.Equal("[[x-1]/2]", arithmetic.Render(new TextRenderer()));
        }

        [Fact]
        public void Arithmetic_NameRejectedByCheck_ThrowsParseExceptionWithItsPlace()
        {
            var e = Assert.Throws<ParseException>(() => new Arithmetic("x+y", CultureInfo.InvariantCulture, Check, Value, null));

            Assert.Equal("x+y", e.Expression);
            Assert.Contains("\"y\"", e.Message);
        }

        [Fact]
        public void Arithmetic_TextAfterTheExpression_IsAParseError()
        {
            var e = Assert.Throws<ParseException>(() => new Arithmetic("x 2", CultureInfo.InvariantCulture, Check, Value, null));

            Assert.Equal(2, e.Location);
        }

        [Fact]
        public void Arithmetic_DiceOperator_RollsTheHighestFace()
        {
            // 64 rolls of a two-sided die: 64 only if every roll is a one.
            var result = (double)new Arithmetic("2 # 64", CultureInfo.InvariantCulture, Check, Value, null).Evaluate();

            Assert.InRange(result, 65, 128);
        }

        [Fact]
        public void Arithmetic_UserFunctionCallWithSpacesInsideItsBrackets_IsParsed()
        {
            ArithmeticCheck check = (object context, string name, int arguments, out object data) =>
            {
                data = name == "x" && arguments == 0 ? (object)4.0 : name == "max2" && arguments == 2 ? "max2" : null;
                return data != null;
            };
            ArithmeticValue value = (object context, object data, object[] arguments, out object result) =>
            {
                result = data is string ? (object)System.Math.Max((double)arguments[0], (double)arguments[1]) : data;
                return true;
            };

            var arithmetic = new Arithmetic("max2( x, 7)", CultureInfo.InvariantCulture, check, value, null);

            Assert.Equal(7.0, arithmetic.Evaluate());
        }
    }
}
