/*
 * Leaf operands that push a fixed number or string each evaluation, with priority 100 and
 * OperationType.Value.
 */
namespace BelneLia.Visualisation.Support
{
  internal class OperationValue : Operation
  {
    internal OperationValue(string text, double value)
    {
      Name = text;
      // The lambda captures value, so each run pushes that constant.
      Action = (stack => stack.Push(value));
      OperationType = OperationType.Value;
      Priority = 100;
    }

    internal OperationValue(string text, string value)
    {
      Name = text;
      Action = (stack => stack.Push(value));
      OperationType = OperationType.Value;
      Priority = 100;
    }
  }
}
