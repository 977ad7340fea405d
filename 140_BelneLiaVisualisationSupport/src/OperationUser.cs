/*
 * Builds a value from a caller-supplied ArithmeticValue callback, which receives Context, Data and
 * the popped arguments, then pushes its result or makes evaluation fail.
 */
using System;
using System.Globalization;

namespace BelneLia.Visualisation.Support
{
  internal class OperationUser : Operation
  {
    internal object Context;
    internal object Data;
    internal ArithmeticValue Value;

    public OperationUser()
    {
      Action = (stack =>
                {
                  object result;
                  var args = new object[Arguments];
                  // Fills args back to front so args[0] is the earliest-pushed argument: with
                  // Arguments = 2 and a stack holding a then b, args becomes [a, b].
                  for (var i = 1; i <= Arguments; i++)
                  {
                    args[Arguments - i] = stack.Pop();
                  }
                  if (Value(Context, Data, args, out result))
                  {
                    stack.Push(result);
                  }
                  else
                  {
                    // A false return from the callback aborts evaluation, naming this operation.
                    throw new EvaluationException(
                      string.Format(CultureInfo.InvariantCulture, "User value \"{0}\" not available.", Name), null, this, stack, null);
                  }
                });
    }
  }
}
