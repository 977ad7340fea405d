using System;
using System.Collections;
using System.Globalization;
namespace BelneLia.Visualisation.Support
{
  /// <summary>
  /// The kind of an operation, which decides how it is parsed and rendered.
  /// </summary>
  public enum OperationType
  {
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
  public interface IEquationRenderer
  {
    void Render(Operation operation, CultureInfo culture, Stack stack);
  }

  /// <summary>
  /// An expression could not be parsed.
  /// </summary>
  public class ParseException : Exception
  {
    public ParseException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
    public string Expression { get; set; }
    public int Location { get; set; }
  }

  /// <summary>
  /// A parsed expression could not be evaluated or rendered; holds the operation and stack at the failure.
  /// </summary>
  public class EvaluationException : Exception
  {
    public EvaluationException(string message, CultureInfo culture, Operation operation, Stack stack, Exception innerException)
      : base(message, innerException)
    {
      Culture = culture;
      Operation = operation;
      Stack = stack;
    }
    public CultureInfo Culture { get; private set; }
    public Operation Operation { get; private set; }
    public Stack Stack { get; private set; }
  }
}
