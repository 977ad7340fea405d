/*
 * Defines operations that act on a shared evaluation stack. OperationValue pushes a fixed number
 * or string, while OperationUser pops its arguments, passes them to a user callback and pushes
 * what it returns.
 */
using System;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.EquationRenderer {
    internal class OperationValue : Operation {
        internal OperationValue(string text, double value) {
            Name = text;
            Action = stack => stack.Push(value);
            OperationType = OperationType.Value;
            Priority = 100;
        }

        internal OperationValue(string text, string value) {
            Name = text;
            Action = stack => stack.Push(value);
            OperationType = OperationType.Value;
            Priority = 100;
        }
    }

    internal class OperationUser : Operation {
        internal object Context;
        internal object Data;
        internal ArithmeticValue Value;

        public OperationUser() {
            Action = stack => {
                object x;
                var args = new object[Arguments];
                // Pops in reverse so args keeps push order: with Arguments = 2 and pushes a then
                // b, args becomes [a, b].
                for (var i = 1; i <= Arguments; i++) {
                    args[Arguments - i] = stack.Pop();
                }
                var context = Context;
                // When the context is an Arithmetic, its own Context goes to the callback instead.
                if (Context is Arithmetic) {
                    context = (Context as Arithmetic).Context;
                }
                if (Value(context, Data, args, out x) && x != null) {
                    if (x is string) {
                        stack.Push(x);
                    } else {
                        // Non-string results are pushed as doubles when convertible, otherwise as
                        // their text.
                        try {
                            var d = Convert.ToDouble(x);
                            stack.Push(d);
                        } catch
 {
                            stack.Push(x.ToString());
                        }
                    }
                } else {
                    // A false or null callback result fails evaluation with an EvaluationException
                    // naming this operation.
                    throw new EvaluationException(string.Format(CultureInfo.InvariantCulture, "User value \"{0}\" not available.", Name), null, this, stack, null);
                }
            };
        }
    }
}
