/*
 * Converts an infix expression string into a postfix list of Operation objects by recursive
 * descent, then evaluates, renders or re-prints that list. Parse resets the shared cursor state
 * and calls ParseDyadic, which descends by operator priority through ParseMonadic, ParseFunction,
 * ParseConstants, ParseTerms and ParseUser. Each routine appends an operation after its operands,
 * so the list ends with the root. Evaluate and Render walk the list forwards on a Stack and expect
 * one value left; Regenerate walks it backwards to rebuild text with only the brackets the
 * priorities need. User names are resolved while parsing, through the ArithmeticCheck delegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    /// <summary>
    /// Holds the cursor and output list of one parse at a time, while the operator tables are
    /// static and shared by every instance.
    /// </summary>
    internal class Parser
    {
        /// <summary>
        /// Created on first use by either dice entry and then, being static, shared by every Parser
        /// and every later roll.
        /// </summary>
        private static Random _random;

        /// <summary>
        /// Binary operators grouped by Priority: 1 logical, 2 comparison, 3 additive, 4
        /// multiplicative, 5 power and dice. ParseDyadic handles one Priority per recursion level
        /// and tries entries in array order. Each Action pops the right operand first, because the
        /// left one was pushed earlier. Logic and comparison results are 1.0 or 0.0. Comparisons
        /// and "+" fall back to case-insensitive ordinal text when either operand is not a double,
        /// so "a" + 1 gives "a1". "mod" and "%" floor the quotient, so -7 mod 3 gives 2. Entries
        /// with a null Action parse and regenerate, but Evaluate fails on them.
        /// </summary>
        private static Operation[] _dyadic = new[]
        {
            // Dyadic, e.g. x & y

            new Operation { Name = "&", Priority = 1, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); stack.Push(((double) right != 0 && (double) left != 0) ? 1.0 : 0.0); } },
            new Operation { Name = "|", Priority = 1, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); stack.Push(((double) right != 0 || (double) left != 0) ? 1.0 : 0.0); } },
            new Operation { Name = "<", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left < (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) < 0) ? 1.0 : 0.0); } },
            new Operation { Name = "<=", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left <= (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) <= 0) ? 1.0 : 0.0); } },
            new Operation { Name = "=<", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left <= (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) <= 0) ? 1.0 : 0.0); } },
            new Operation { Name = ">", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left > (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) > 0) ? 1.0 : 0.0); } },
            new Operation { Name = "=>", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left >= (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ? 1.0 : 0.0); } },
            new Operation { Name = ">=", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left >= (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ? 1.0 : 0.0); } },
            new Operation { Name = "=", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left == (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) == 0) ? 1.0 : 0.0); } },
            new Operation { Name = "==", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left == (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) == 0) ? 1.0 : 0.0); } },
            new Operation { Name = "!=", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left != (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) != 0) ? 1.0 : 0.0); } },
            new Operation { Name = "=!", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left != (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) != 0) ? 1.0 : 0.0); } },
            new Operation { Name = "<>", Priority = 2, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push(((double) left != (double) right) ? 1.0 : 0.0); else stack.Push((String.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) != 0) ? 1.0 : 0.0); } },
            new Operation { Name = "===", Priority = 2, OperationType = OperationType.Dyadic, Action = null },
            new Operation { Name = "~=", Priority = 2, OperationType = OperationType.Dyadic, Action = null },
            new Operation { Name = "~~", Priority = 2, OperationType = OperationType.Dyadic, Action = null },
            new Operation { Name = "+-", Priority = 3, IsCommutative = false, OperationType = OperationType.Dyadic, Action = null },
            new Operation { Name = "+", Priority = 3, OperationType = OperationType.Dyadic, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if ((right is double) && (left is double)) stack.Push((double) left + (double) right); else stack.Push(left.ToString() + right.ToString()); } },
            new Operation { Name = "-", Priority = 3, IsCommutative = false, OperationType = OperationType.Dyadic, Action = stack => { double right = (double) stack.Pop(); stack.Push((double) stack.Pop() - right); } },
            new Operation { Name = "*", Priority = 4, OperationType = OperationType.Dyadic, Action = stack => { stack.Push((double) stack.Pop() * (double) stack.Pop()); } },
            new Operation { Name = "/", Priority = 4, IsCommutative = false, OperationType = OperationType.Dyadic, Action = stack => { double right = (double) stack.Pop(); stack.Push((double) stack.Pop() / right); } },
            new Operation { Name = "mod", Priority = 4, IsCommutative = false, OperationType = OperationType.Dyadic, Action = stack => { double right = (double) stack.Pop(); double left = (double) stack.Pop(); stack.Push(left - Math.Floor(left/right)*right); } },
            new Operation { Name = "%", Priority = 4, IsCommutative = false, OperationType = OperationType.Dyadic, Action = stack => { double right = (double) stack.Pop(); double left = (double) stack.Pop(); stack.Push(left - Math.Floor(left/right)*right); } },
            new Operation { Name = "^", Priority = 5, IsCommutative = false, OperationType = OperationType.Dyadic, Action = stack => { double right = (double) stack.Pop(); stack.Push(Math.Pow((double) stack.Pop(), right)); } },
            new Operation { Name = "**", Priority = 5, IsCommutative = false, OperationType = OperationType.Dyadic, Action = stack => { double right = (double) stack.Pop(); stack.Push(Math.Pow((double) stack.Pop(), right)); } },
            new Operation { Name = "#", Priority = 5, IsCommutative = false, OperationType = OperationType.Dyadic, Action = stack => {
                // Sums "right" draws, each from Random.Next(1, left + 1), so from 1 to left
                // inclusive. Counts and sides are truncated to int, and a non-positive count or
                // side gives 0.
                double right = (double) stack.Pop();double left = (double) stack.Pop();
                if (right<=0 || left<=0) {
                    stack.Push(0.0);
                    return;
                }
                double tot = 0;
                if (_random==null) {
                    _random = new Random();
                }
                // Example: 6 # 2.9 makes (int)2.9 = 2 draws, each from 1 to 6, so the total lies
                // from 2 to 12.
                for (int i = (int) right; 0 < i; i--) {
                    tot += _random.Next(1,(int) left+1);
                }
                stack.Push(tot);
            } },
        };

        /// <summary>
        /// Prefix operators, tried only where an operand is expected; the dyadic entries with the
        /// same names are tried only after an operand, so the two never compete. The "+" Action
        /// leaves the stack as it is, and "-" negates the top value. ParseMonadic tries these in
        /// array order, so "+-" is tested before "+".
        /// </summary>
        private static Operation[] _monadic = new[]
        {
            // Monadic, e.g. -x

            new Operation { Name = "+-", Priority = 3, IsCommutative = false, OperationType = OperationType.Monadic, Action = null }, // Unary (-) or (+/-) operator
            new Operation { Name = "+", Priority = 3, OperationType = OperationType.Monadic, Action = delegate { /*no change*/ } }, // Unary (+) operator
            new Operation { Name = "-", Priority = 3, OperationType = OperationType.Monadic, Action = stack => stack.Push(-((double) stack.Pop())) }, // Unary (-) operator
        };

        /// <summary>
        /// Named functions and the single-die roll. One-argument entries take their operand through
        /// ParseMonadic, so "sin x" and "sin(x)" both parse; the rest need brackets and
        /// ListSeparator between arguments. Arguments are popped last first, so atan2(y, x) calls
        /// Math.Atan2(y, x) and root(8, 3) gives 8^(1/3) = 2. "mid" counts from 1, so mid("abcdef",
        /// 2, 3) gives "bcd". "if" returns its second or third argument, chosen by the first.
        /// "where" drops its message and leaves the condition as the result, throwing when that is
        /// zero.
        /// </summary>
        private static Operation[] _functions = new[]
        {
            // Functions, e.g. cos(x)

            new Operation { Name = "abs", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Abs((double) stack.Pop())) },
            new Operation { Name = "sin", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Sin((double) stack.Pop())) },
            new Operation { Name = "cos", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Cos((double) stack.Pop())) },
            new Operation { Name = "tan", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Tan((double) stack.Pop())) },
            new Operation { Name = "ln", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Log((double) stack.Pop())) },
            new Operation { Name = "sqrt", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Sqrt((double) stack.Pop())) },
            new Operation { Name = "log", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Log10((double) stack.Pop())) },
            new Operation { Name = "sinh", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Sinh((double) stack.Pop())) },
            new Operation { Name = "cosh", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Cosh((double) stack.Pop())) },
            new Operation { Name = "tanh", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Tanh((double) stack.Pop())) },
            new Operation { Name = "asin", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Asin((double) stack.Pop())) },
            new Operation { Name = "acos", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Acos((double) stack.Pop())) },
            new Operation { Name = "atan", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Atan((double) stack.Pop())) },
            new Operation { Name = "asinh", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(MoreMaths.ArcSinh((double) stack.Pop())) },
            new Operation { Name = "acosh", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(MoreMaths.ArcCosh((double) stack.Pop())) },
            new Operation { Name = "atanh", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(MoreMaths.ArcTanh((double) stack.Pop())) },
            new Operation { Name = "exp", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Exp((double) stack.Pop())) },
            new Operation { Name = "floor", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Floor((double) stack.Pop())) },
            new Operation { Name = "ceiling", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Ceiling((double) stack.Pop())) },
            new Operation { Name = "round", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Round((double) stack.Pop())) },
            new Operation { Name = "sign", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push((double) Math.Sign((double) stack.Pop())) },
            new Operation { Name = "#", Arguments = 1, OperationType = OperationType.Function, Action = stack => {
                // Draws from Random.Next(1, num + 1) after truncating num, so from 1 to num
                // inclusive. An argument below one gives 0.
                double num = (double) stack.Pop();
                if (num < 1) {
                    stack.Push(0.0);
                    return;
                }
                if (_random==null) {
                    _random = new Random();
                }
                // Example: #6.9 truncates to 6, and Next(1, 7) then gives a value from 1 to 6.
                stack.Push((double) _random.Next(1,(int) num+1));
            } },
            new Operation { Name = "atan2", Arguments = 2, OperationType = OperationType.Function, Action = stack => { double second = (double) stack.Pop(); stack.Push(Math.Atan2((double) stack.Pop(), second)); } },
            new Operation { Name = "root", Arguments = 2, OperationType = OperationType.Function, Action = stack => { double second = (double) stack.Pop(); stack.Push(Math.Pow((double) stack.Pop(), 1/second)); } },
            new Operation { Name = "left", Arguments = 2, OperationType = OperationType.Function, Action = stack => { double right = (double) stack.Pop(); string left = stack.Pop().ToString(); stack.Push(left.Substring(0,(int) right)); } },
            new Operation { Name = "right", Arguments = 2, OperationType = OperationType.Function, Action = stack => { double right = (double) stack.Pop(); string left = stack.Pop().ToString(); stack.Push(left.Substring(left.Length-(int) right)); } },
            new Operation { Name = "mid", Arguments = 3, OperationType = OperationType.Function, Action = stack => { double length = (double) stack.Pop(); double start = (double) stack.Pop(); string text = stack.Pop().ToString(); stack.Push(text.Substring((int) start-1,(int) length)); } },
            new Operation { Name = "trim", Arguments = 1, OperationType = OperationType.Function, Action = stack => stack.Push(stack.Pop().ToString().Trim()) },
            new Operation { Name = "max", Arguments = 2, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Max((double) stack.Pop(), (double) stack.Pop())) },
            new Operation { Name = "min", Arguments = 2, OperationType = OperationType.Function, Action = stack => stack.Push(Math.Min((double) stack.Pop(), (double) stack.Pop())) },
            new Operation { Name = "if", Arguments = 3, OperationType = OperationType.Function, Action = stack => { object right = stack.Pop(); object left = stack.Pop(); if (((double) stack.Pop())!=0) stack.Push(left); else stack.Push(right); } }, // IF(RHO<>0.0, V/RHO, 0.0)
            new Operation { Name = "where", Arguments = 2, OperationType = OperationType.Function, Action = stack => { stack.Pop(); if (((double) stack.Peek())==0) throw new ArithmeticException("\"WHERE\" assertion failed."); } }, // WHERE(T_degC>-273.15, "below absolute zero")
            new Operation { Name = "sum", Arguments = 4, HasVariableArgumentCount = true, OperationType = OperationType.Function, Action = null }, // SUM(signal[inputBase+2],signal[inputBase+20],expression)
            new Operation { Name = "product", Arguments = 4, HasVariableArgumentCount = true, OperationType = OperationType.Function, Action = null }, // PRODUCT(signal[inputBase+2],signal[inputBase+20],expression)
            new Operation { Name = "into", Arguments = 4, HasVariableArgumentCount = true, OperationType = OperationType.Function, Action = null }, // INTO(signal[inputBase+2],signal[inputBase+20],expression,initial)
            new Operation { Name = "intc", Arguments = 4, HasVariableArgumentCount = true, OperationType = OperationType.Function, Action = null }, // INTC(signal[inputBase+2],signal[inputBase+20],expression,initial)
        };

        /// <summary>
        /// Named values, tried only after every function name has failed, so "exp" is matched as a
        /// function before "e" is tried. Each pushes its double when evaluated, and Regenerate
        /// writes the name back.
        /// </summary>
        private static Operation[] _constants = new[]
        {
            // Constants, e.g. pi

            new Operation { Name = "pi", OperationType = OperationType.Value, Priority = 100, Action = stack => stack.Push(Math.PI) },
            new Operation { Name = "e", OperationType = OperationType.Value, Priority = 100, Action = stack => stack.Push(Math.E) },
        };

        /// <summary>
        /// Output of the current Parse in postfix order; Evaluate can then run it left to right on
        /// one stack.
        /// </summary>
        private List<Operation> _list;
        /// <summary>
        /// Supplies the decimal separator for numbers, the argument separator, case folding for
        /// names and the number format used by Regenerate.
        /// </summary>
        private CultureInfo _culture;
        private string _expression;
        private int _length;
        /// <summary>
        /// Cursor into _expression that every parse routine reads from and advances; Location
        /// exposes it for ParseException.
        /// </summary>
        private int _parsePoint;
        /// <summary>
        /// Highest dyadic Priority, 5 with the table above; ParseDyadic drops to ParseMonadic above
        /// it.
        /// </summary>
        private double _maxLevel;
        /// <summary>
        /// Given as it is to every OperationUser; FindPar unwraps it from an Arithmetic only for
        /// the lookup call.
        /// </summary>
        private object _context;

        /// <summary>
        /// Resolves a user name and its argument count in FindPar; while it is null, every user
        /// name is a parse error.
        /// </summary>
        private ArithmeticCheck _check;
        /// <summary>
        /// Stored into each OperationUser that FindPar creates; this class never calls it.
        /// </summary>
        private ArithmeticValue _value;

        /// <summary>
        /// Only stores its arguments; each Parse call sets up the rest of the state.
        /// </summary>
        internal Parser(CultureInfo culture, ArithmeticCheck check, ArithmeticValue value, object context)
        {
            _culture = culture;
            _check = check;
            _value = value;
            _context = context;
        }

        /// <summary>
        /// Returns the postfix list for expression. Parsing stops without error at the first text
        /// it cannot continue with, so "1 2" returns only the number 1; check Unused afterwards to
        /// detect leftovers. An empty or all-blank expression throws from ParseDyadic.
        /// </summary>
        internal List<Operation> Parse(string expression)
        {
            _maxLevel = 0;
            foreach (Operation op in _dyadic)
                _maxLevel = Math.Max(_maxLevel,op.Priority);
            _list = new List<Operation>();
            _expression = expression;
            _length = _expression.Length;
            _parsePoint = 0;
            // Leading whitespace and {...} comments must be passed first, or they would reach
            // ParseTerms and fail as an empty name.
            Skip();
            ParseDyadic(1);
            return _list;
        }

        /// <summary>
        /// Parses operators of Priority level and above by recursing once per level, and its loop
        /// makes chains at one level left-associative. Example: 8 - 3 - 2 gives 8 3 - 2 -, which is
        /// 3, and 2 ^ 3 ^ 2 gives 2 3 ^ 2 ^, which is 64.
        /// </summary>
        private void ParseDyadic(int level)
        {
            // Reached when an operator ends the text, as in "1 +": the '+' is consumed and the
            // next level finds no operand.
            if (_parsePoint>=_length)
                throw new ArithmeticException("Attempt to read beyond end of expression.");

            if (level>_maxLevel) {
                ParseMonadic();
                return;
            }

            // Left operand first, parsed entirely with the tighter-binding operators.
            ParseDyadic(level+1);
            while (Skip()) {
                bool found = false;
                // Only this level's operators are tested, in array order; a match moves the cursor
                // past the operator.
                foreach (Operation op in _dyadic)
                    if (op.Priority==level && IsOperation(op)) {
                        Skip();
                        ParseDyadic(level+1);
                        // Appended after the right operand so the list stays postfix.
                        _list.Add(op);
                        found = true;
                        break;
                    }
                // An unknown operator ends this level and leaves the cursor before it, so lower
                // levels can still try it.
                if (!found)
                    break;
            }
        }

        /// <summary>
        /// Handles prefix operators, which bind tighter than every dyadic one: -2^2 gives 2 - 2 ^,
        /// which evaluates to 4. Falls through to function names when no prefix matches.
        /// </summary>
        private void ParseMonadic()
        {
            foreach (Operation op in _monadic)
                if (IsOperation(op)) {
                    Skip();
                    // Recursion allows stacked prefixes, as in --x, each applied after its
                    // operand.
                    ParseMonadic();
                    _list.Add(op);
                    return;
                }
            ParseFunction();
        }

        /// <summary>
        /// One-argument functions take a single monadic operand, so they bind tighter than every
        /// dyadic operator: "sin x^2" is (sin x)^2. Other functions must be followed by a bracketed
        /// argument list.
        /// </summary>
        private void ParseFunction()
        {
            foreach (Operation op in _functions)
                if (IsOperation(op)) {
                    Skip();
                    if (op.Arguments==1) {
                        ParseMonadic();
                        _list.Add(op);
                    }
                    else {
                        // The Skip above lets spaces stand between the function name and '('.
                        if (!Check('(')) {
                            ParseException exception = new ParseException(string.Format(_culture,"Function \"{0}\" is not followed by \"(\".",op.Name));
                            exception.Expression = _expression;
                            exception.Location = Location;
                            throw exception;
                        }
                        // Counts the arguments actually supplied; it can only differ from
                        // op.Arguments for functions with HasVariableArgumentCount.
                        int actual = op.Arguments;
                        for (int arg = 0; arg<op.Arguments; arg++) {
                            Skip();
                            ParseDyadic(1);
                            Skip();
                            if (arg<op.Arguments-1) {
                                // A ')' before the declared count ends the list early: SUM(a, b,
                                // c) declares 4 and ends with actual = 3. At least one argument is
                                // always parsed.
                                if (op.HasVariableArgumentCount && Check(')')) {
                                    actual = arg+1;
                                    break;
                                }
                                // The separator comes from the culture, so it is "," in the
                                // invariant culture and can be another string elsewhere.
                                if (!Check(_culture.TextInfo.ListSeparator)) {
                                    ParseException exception = new ParseException(string.Format(_culture,"Function \"{0}\" arguments not separated by \"{1}\".",op.Name,_culture.TextInfo.ListSeparator));
                                    exception.Expression = _expression;
                                    exception.Location = Location;
                                    throw exception;
                                }
                            }
                            else {
                                if (!Check(')')) {
                                    ParseException exception = new ParseException(string.Format(_culture,"Function \"{0}\" arguments not terminated by \")\".",op.Name));
                                    exception.Expression = _expression;
                                    exception.Location = Location;
                                    throw exception;
                                }
                            }
                        }
                        // The result of Clone is changed rather than the static table entry, which
                        // keeps its declared count for later parses and other instances.
                        if (actual!=op.Arguments) {
                            Operation clone = op.Clone();
                            clone.Arguments = actual;
                            _list.Add(clone);
                        }
                        else {
                            _list.Add(op);
                        }
                    }
                    return;
                }

            ParseConstants();
        }

        /// <summary>
        /// Turns a user name with noParam already-parsed arguments into an OperationUser through
        /// _check; the argument operations already sit in _list ahead of it. An unresolved name
        /// throws ParseException with the cursor just past the name or its argument list.
        /// </summary>
        private void FindPar(string name, int noParam)
        {
            // Locate user variable
            object param = null;
            object context = _context;
            if (_context is Arithmetic)
                context = (_context as Arithmetic).Context;
            // _check can return lookup data through param, and the operation keeps it as Data.
            if (_check!=null && _check(context,name,noParam,out param)) {
                _list.Add(new OperationUser
                              {
                                  Name = name,
                                  Arguments = noParam,
                                  OperationType = OperationType.Function,
                                  Value = _value,
                                  Context = _context,
                                  Data = param,
                              });
            }
            else {
                ParseException exception = new ParseException(string.Format(CultureInfo.InvariantCulture,"Parameter/function \"{0}\" not found.",name));
                exception.Expression = _expression;
                exception.Location = Location;
                throw exception;
            }
        }

        /// <summary>
        /// Tried after functions and before terms; a match adds the shared constant entry itself to
        /// the list.
        /// </summary>
        private void ParseConstants()
        {
            foreach (Operation op in _constants)
                if (IsOperation(op)) {
                    _list.Add(op);
                    return;
                }

            ParseTerms();
        }

        /// <summary>
        /// Dispatches on the current character: '(' opens a nested expression, '$' a hexadecimal
        /// integer, a quote a string, a digit or '.' a number, and anything else a user name.
        /// </summary>
        private void ParseTerms()
        {
            switch (_expression[_parsePoint]) {
                // Brackets add no operation; they only shape the order of the list, and Regenerate
                // re-creates brackets from priorities instead.
                case '(':
                    _parsePoint++;
                    Skip();
                    ParseDyadic(1);
                    Skip();
                    if (!Check(')'))
                        throw new ArithmeticException("Expecting matching \")\".");
                    return;

                // Reads hexadecimal digits in either case, so "$FF" gives 255.
                case '$': {
                    string hex = "";
                    _parsePoint++;
                    while (_parsePoint<_length && "0123456789ABCDEFabcdef".IndexOf(_expression[_parsePoint])>=0)
                        hex += _expression[_parsePoint++];
                    if (hex.Length==0)
                        throw new ArithmeticException("No hexadecimal characters after \"$\".");
                    // Convert.ToInt32 reads base 16 as a 32-bit pattern, so "$FFFFFFFF" gives -1,
                    // and a value too large for 32 bits throws OverflowException.
                    _list.Add(new OperationValue(hex,(double) Convert.ToInt32(hex,16)));
                    return;
                }

                // Everything up to the next single quote, with no escapes, becomes a string value;
                // '...' can therefore hold a double quote and "..." can hold a single one.
                case '\'': { // '...'
                    _parsePoint++;
                    if (_parsePoint<_length) {
                        int end = _expression.IndexOf('\'',_parsePoint);
                        if (end<0)
                            throw new ArithmeticException("Mismatched '...'.");
                        string value = _expression.Substring(_parsePoint,end-_parsePoint);
                        _list.Add(new OperationValue(value,value));
                        _parsePoint = end+1;
                        return;
                    }
                    throw new ArithmeticException("Expression ends in '.");
                }

                case '\"': { // "..."
                    _parsePoint++;
                    if (_parsePoint<_length) {
                        int end = _expression.IndexOf('"',_parsePoint);
                        if (end<0)
                            throw new ArithmeticException("Mismatched \"...\".");
                        string value = _expression.Substring(_parsePoint,end-_parsePoint);
                        _list.Add(new OperationValue(value,value));
                        _parsePoint = end+1;
                        return;
                    }
                    throw new ArithmeticException("Expression ends in \".");
                }

                case '.':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                {    //  0.0E-000
                    // Scans digits, then one culture decimal separator and more digits, then an
                    // optional exponent; "1.5e-3" reads as 0.0015 in the invariant culture. A '.'
                    // counts as the separator only when the culture uses it, so otherwise the scan
                    // stops before it.
                    int end = _parsePoint;
                    while (end<_length && char.IsDigit(_expression,end))
                        end++;
                    if (end<_length && string.Compare(_expression,end,_culture.NumberFormat.NumberDecimalSeparator,0,_culture.NumberFormat.NumberDecimalSeparator.Length,StringComparison.Ordinal)==0) {
                        end += _culture.NumberFormat.NumberDecimalSeparator.Length;
                        while (end<_length && char.IsDigit(_expression,end))
                            end++;
                    }
                    if (end<_length) {
                        if (_expression[end]=='e' || _expression[end]=='E') {
                            end++;
                            if (end<_length && (_expression[end]=='+' || _expression[end]=='-'))
                                end++;
                            while (end<_length && char.IsDigit(_expression,end))
                                end++;
                        }
                    }
                    string value = _expression.Substring(_parsePoint,end-_parsePoint);
                    _parsePoint = end;
                    // Parsed with NumberStyles.Any under the same culture; text such as "2e" with
                    // no exponent digits reaches here and makes double.Parse throw
                    // FormatException. The Number type makes Regenerate re-format the value
                    // instead of reusing the text.
                    _list.Add(new OperationValue(value,double.Parse(value,NumberStyles.Any,_culture)) {OperationType=OperationType.Number});
                    break;
                }

                default:
                    ParseUser();
                    break;
            }
        }

        /// <summary>
        /// Reads a user name, either "[...]" holding any characters but ']' or a run of letters and
        /// digits, so names containing '_' or spaces need brackets. An optional bracketed argument
        /// list follows, and each argument is parsed into _list before FindPar adds the call.
        /// </summary>
        private void ParseUser()
        {
            string name = "";
            if (Check('[')) {
                int end = _expression.IndexOf(']',_parsePoint);
                // IndexOf gives -1 when no ']' follows.
                if (end<=0)
                    throw new ArithmeticException("Mismatched ].");
                name = _expression.Substring(_parsePoint,end-_parsePoint);
                _parsePoint = end+1;
            }
            else {
                int end = _parsePoint;
                while (end<_length && char.IsLetterOrDigit(_expression,end))
                    end++;
                name = _expression.Substring(_parsePoint,end-_parsePoint);
                _parsePoint = end;
            }
            if (name.Length>0) {
                Skip();
                int noParam = 0;
                // Once '(' is seen at least one argument is parsed, so "f()" fails; a call with no
                // arguments is written without brackets.
                if (Check('(')) {
                    do {
                        noParam++;
                        Skip();
                        ParseDyadic(1);
                        Skip();
                    }
                    while (Check(_culture.TextInfo.ListSeparator));
                    if (!Check(')'))
                        throw new ArithmeticException("Mismatched function bracket ).");
                }
                FindPar(name,noParam);
            }
            else
                throw new ArithmeticException("Can't process term in expression.");
        }

        /// <summary>
        /// Matches operation.Name case-insensitively at the cursor and moves the cursor past it
        /// only on success. The next character can veto the match: a char.IsSymbol character such
        /// as '=' when the operation's IsSymbol is set, which lets a longer entry like "&lt;=" be
        /// tried; otherwise a letter or digit, so "mod" does not match the start of "model".
        /// </summary>
        private bool IsOperation(Operation operation)
        {
            int end = _parsePoint+operation.Name.Length;
            if (end>_length)
                return false;
            if (IsNext(operation.Name)) {
                // At the end of the text nothing follows that could veto the match.
                if (end==_length) {
                    _parsePoint = end;
                    return true;
                }
                char next = _expression[end];
                if (operation.IsSymbol) {
                    if (!char.IsSymbol(next)) {
                        _parsePoint = end;
                        return true;
                    }
                }
                else if (!char.IsLetterOrDigit(next)) {
                    _parsePoint = end;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both overloads compare case-insensitively under _culture, so "PI" matches "pi" and "MOD"
        /// matches "mod".
        /// </summary>
        private bool IsNext(char s)
        {
            if (_parsePoint<_length && char.ToLower(s,_culture)==char.ToLower(_expression[_parsePoint],_culture))
                return true;
            return false;
        }

        private bool IsNext(string s)
        {
            if (_parsePoint+s.Length<=_length && string.Compare(s,0,_expression,_parsePoint,s.Length,true,_culture)==0)
                return true;
            return false;
        }

        /// <summary>
        /// Check consumes what IsNext matched; on a miss the cursor stays put.
        /// </summary>
        private bool Check(char s)
        {
            if (IsNext(s)) {
                _parsePoint++;
                return true;
            }
            return false;
        }

        private bool Check(string s)
        {
            if (IsNext(s)) {
                _parsePoint += s.Length;
                return true;
            }
            return false;
        }

        private bool Skip() // Skip to next non-white space. Return whether next character is available.
        {
            while (_parsePoint<_length) {
                char ch = _expression[_parsePoint];
                if (char.IsWhiteSpace(ch))
                    _parsePoint++;
                else if (ch=='{') {
                    // A '{' starts a comment that runs through the next '}', and an unmatched '{'
                    // hides the rest of the expression. Skip runs only between tokens, so braces
                    // inside strings or bracketed names stay literal.
                    _parsePoint = _expression.IndexOf('}',_parsePoint);
                    if (_parsePoint<0)
                        _parsePoint = _length;
                    else
                        _parsePoint++;
                }
                else
                    break;
            }
            return _parsePoint<_length;
        }

        /// <summary>
        /// Take parsed expression and turn it back into a string expression
        /// </summary>
        internal string Regenerate(IList<Operation> list)
        {
            // The last element is the root of the postfix list; the recursive overload works
            // backwards from it.
            int start = list.Count-1;
            return Regenerate(list,ref start,0.0);
        }

        /// <summary>
        /// Rebuilds text for the subtree ending at start and moves start back past everything it
        /// consumed. parentPriority is the binding the subtree's position needs, and a dyadic
        /// operator weaker than that gets brackets.
        /// </summary>
        private string Regenerate(IList<Operation> list, ref int start, double parentPriority)
        {
            Operation op = list[start--];
            switch (op.OperationType) {
                // Runs the Action on a scratch stack to get the value, so 1.50 regenerates as 1.5
                // in the culture's format; a value that is not a double keeps its text.
                case OperationType.Number:
                    Stack stack = new Stack();
                    op.Action(stack);
                    if (stack.Peek() is double)
                        return ((double) stack.Peek()).ToString(_culture);
                    return op.Name;

                case OperationType.Value:
                    return op.Name;

                // 100 is above every dyadic priority, so a dyadic operand is bracketed, as in "-(a
                // + b)", while a stacked prefix gives "--x".
                case OperationType.Monadic:
                    return op.Name+Regenerate(list,ref start,100.0);

                case OperationType.Dyadic: {
                    // The right operand lies nearer the end, so it is rebuilt first. For a
                    // non-commutative operator it needs priority + 0.5, so an equal-priority right
                    // child is bracketed: 8 3 2 - - gives "8 - (3 - 2)", while 8 3 - 2 - gives "8
                    // - 3 - 2".
                    string right = Regenerate(list,ref start,op.IsCommutative ? op.Priority : op.Priority+0.5);
                    string left = Regenerate(list,ref start,op.Priority);
                    string value = left+" "+op.Name+" "+right;
                    if (op.Priority<parentPriority)
                        value = "("+value+")";
                    return value;
                }

                case OperationType.Function: {
                    if (op.Arguments==0)
                        return op.Name;
                    string value = "";
                    // Arguments are rebuilt last first and prepended, so atan2 over y x comes out
                    // as "atan2(y, x)"; one-argument functions gain brackets, so "sin x" comes
                    // back as "sin(x)".
                    for (int arg = 0; arg<op.Arguments; arg++) {
                        if (arg==0)
                            value = ")";
                        else
                            value = _culture.TextInfo.ListSeparator+" "+value;
                        value = Regenerate(list,ref start,0.0)+value;
                    }
                    return op.Name+"("+value;
                }

                default:
                    // Reached for any OperationType not handled above.
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Take parsed expression and make it "real" i.e. remove the operators and perform calcualtions
        /// </summary>
        internal static object Evaluate(CultureInfo culture, IList<Operation> list)
        {
            // Runs each Action in list order on one stack, so the list must have the postfix
            // layout that Parse produces.
            Stack stack = new Stack();
            foreach (Operation op in list) {
                try {
                    op.Action(stack);
                }
                catch (Exception x) {
                    // Wraps any failure, including a null Action, together with the failing
                    // operation and the stack at that point.
                    throw new EvaluationException("Evaluation error",culture,op,stack,x);
                }
            }
            // A well-formed list leaves exactly one value; any other count throws with the
            // leftover stack.
            if (stack.Count!=1)
                throw new EvaluationException(string.Format(CultureInfo.InvariantCulture,"Stack has {0} items; expecting 1.",stack.Count),culture,null,stack,null);
            return stack.Pop();
        }

        /// <summary>
        /// Text after the cursor, empty once Parse has consumed everything; Parse itself raises no
        /// error for leftovers.
        /// </summary>
        internal string Unused
        {
            get { return _expression.Substring(_parsePoint); }
        }

        /// <summary>
        /// Cursor position, copied into each ParseException raised here.
        /// </summary>
        internal int Location
        {
            get { return _parsePoint; }
        }

        /// <summary>
        /// Same stack walk as Evaluate, but each operation's Render builds the output through
        /// renderer instead of computing a value.
        /// </summary>
        internal static object Render(IEquationRenderer renderer, CultureInfo culture, IList<Operation> parsed)
        {
            // Nothing to render gives null rather than an error.
            if (renderer==null || parsed==null || parsed.Count==0)
                return null;
            if (culture==null)
                culture = CultureInfo.InvariantCulture;
            Stack stack = new Stack();
            foreach (Operation op in parsed) {
                try {
                    op.Render(renderer,culture,stack);
                }
                catch (Exception x) {
                    throw new EvaluationException("Render error",culture,op,stack,x);
                }
            }
            if (stack.Count!=1)
                throw new EvaluationException(string.Format(CultureInfo.InvariantCulture,"Stack has {0} items; expecting 1.",stack.Count),culture,null,stack,null);
            return stack.Pop();
        }
    }
}
