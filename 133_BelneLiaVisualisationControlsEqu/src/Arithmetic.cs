using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.EquationRenderer {
    /// <summary>
    /// The kind of an operation, which decides how it is parsed and rendered.
    /// </summary>
    public enum OperationType {
        Number,
        Value,
        Monadic,
        Dyadic,
        Function,
    }

    /// <summary>
    /// Asks the host whether a user parameter or function of the given name and argument count
    /// exists; data is handed back to the host's ArithmeticValue when the operation is evaluated.
    /// </summary>
    public delegate bool ArithmeticCheck(object context, string name, int arguments, out object data);

    /// <summary>
    /// Asks the host for the value of a user parameter or function; false means no value.
    /// </summary>
    public delegate bool ArithmeticValue(object context, object data, object[] arguments, out object result);

    /// <summary>
    /// Renders one operation, taking its rendered arguments from the stack and pushing the result.
    /// </summary>
    public interface IEquationRenderer {
        void Render(Operation operation, CultureInfo culture, Stack stack);
    }

    /// <summary>An expression could not be parsed.</summary>
    public class ParseException : Exception {
        public ParseException(string message) : base(message) {
        }
        public string Expression { get; set; }
        public int Location { get; set; }
    }

    /// <summary>
    /// A parsed expression could not be evaluated or rendered; holds the operation and stack at the failure.
    /// </summary>
    public class EvaluationException : Exception {
        public EvaluationException(string message, CultureInfo culture, Operation operation, Stack stack, Exception innerException)
            : base(message, innerException) {
            Culture = culture;
            Operation = operation;
            Stack = stack;
        }
        public CultureInfo Culture { get; private set; }
        public Operation Operation { get; private set; }
        public Stack Stack { get; private set; }
    }

    /// <summary>
    /// An arithmetic expression: parsed once, with the host's user names checked through
    /// ArithmeticCheck, then evaluated through ArithmeticValue or rendered through an IEquationRenderer.
    /// The parser is handed this object as context; the host callbacks receive Context.
    /// </summary>
    public class Arithmetic {
        private readonly List<Operation> _parsed;

        public Arithmetic(string expression, CultureInfo culture, ArithmeticCheck check, ArithmeticValue value, object context) {
            Expression = expression;
            Culture = culture ?? CultureInfo.InvariantCulture;
            Context = context;
            var parser = new Parser(Culture, check, value, this);
            _parsed = parser.Parse(expression);
            // Text the parser stopped before is an error, reported where it starts.
            if (parser.Unused.Trim().Length != 0) {
                throw new ParseException(string.Format(CultureInfo.InvariantCulture, "Unexpected \"{0}\".", parser.Unused.Trim())) {
                    Expression = expression,
                    Location = parser.Location
                };
            }
        }

        public string Expression { get; private set; }
        public CultureInfo Culture { get; private set; }
        public object Context { get; set; }

        public object Evaluate() {
            return Parser.Evaluate(Culture, _parsed);
        }

        public object Render(IEquationRenderer renderer) {
            return Parser.Render(renderer, Culture, _parsed);
        }
    }
}
