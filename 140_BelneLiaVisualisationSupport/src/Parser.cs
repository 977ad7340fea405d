/*
 * Turns an infix expression string into a postfix (reverse Polish) list of Operation objects, and
 * evaluates, re-prints or renders such a list. Parsing is recursive descent: ParseDyadic climbs
 * one priority level per call, then come prefix signs, built-in functions, constants and finally
 * brackets, literals and user names, each step appending its operation after the operations for
 * its operands. Evaluate and Render walk the list forwards over one Stack and require exactly one
 * item at the end, while Regenerate walks it backwards to rebuild text with only the brackets that
 * priorities need. The static operator tables are shared by every instance, and the cursor fields
 * are reset by each Parse call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelneLia.Visualisation.Support
{
    internal class Parser
    {
        /// <summary>
        /// Created lazily by whichever "#" form runs first, then reused by both forms, so every
        /// roll in the process draws from one generator that is seeded once.
        /// </summary>
        private static System.Random _random;

        /// <summary>
        /// Binary operators grouped by Priority: 1 for &amp; and |, 2 for comparisons, 3 for + and
        /// -, 4 for *, /, mod and %, and 5 for ^, ** and #. Higher numbers bind tighter because
        /// ParseDyadic handles level 1 outermost. Within a level, IsOperation tries entries in
        /// array order, so the first entry that matches at the cursor wins.
        /// </summary>
        private static Operation[] _dyadic = new Operation[]
            {
                new Operation
                    {
                        // Each operand is popped and cast to double, so a string operand throws
                        // InvalidCastException, which Evaluate wraps. Both Pops always run because
                        // & and | do not short-circuit, which keeps the stack balanced. Any
                        // non-zero value counts as true, and the result is 1.0 or 0.0.
                        Name = "&",
                        Priority = 1,
                        OperationType = OperationType.Dyadic,
                        Action = stack =>
                        stack.Push(((double)stack.Pop() != 0 & (double)stack.Pop() != 0) ? 1.0 : 0.0),
                    },

                new Operation
                    {
                        Name = "|",
                        Priority = 1,
                        OperationType = OperationType.Dyadic,
                        Action = stack =>
                        stack.Push(((double)stack.Pop() != 0 | (double)stack.Pop() != 0) ? 1.0 : 0.0),
                    },

                new Operation
                    {
                        Name = "<",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => { var right = stack.Pop();
                                              var left = stack.Pop();
                                              // When both operands are doubles they are compared
                                              // numerically. Otherwise both are turned into text
                                              // with ToString and compared ordinally, ignoring
                                              // case. Example: 10 < "9" compares "10" with "9";
                                              // '1' sorts before '9', so the result is 1.0. The
                                              // right operand is popped first because it was
                                              // pushed last, and every comparison below follows
                                              // this same pattern.
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) < ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) < 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "<=",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) <= ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) <= 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "=<",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              // "=<" is an alternative spelling that performs
                                              // exactly the same test as "<=".
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) <= ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) <= 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = ">",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) > ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) > 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "=>",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              // "=>" is an alternative spelling that performs
                                              // exactly the same test as ">=".
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) >= ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) >= 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = ">=",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) >= ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) >= 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "=",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              // "=" and "==" both test equality. For text this
                                              // means equal ignoring case, so "ABC" = "abc" gives
                                              // 1.0.
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) == ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) == 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "==",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) == ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) == 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "!=",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              // "!=", "=!" and "<>" are three spellings of the
                                              // same inequality test.
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) != ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) != 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "=!",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) != ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) != 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "<>",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) != ((double)right) ? 1.0 : 0.0);
                                              }
                                              else
                                              {
                                                  stack.Push(string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase) != 0 ? 1.0 : 0.0);
                                              }
                                          }
                    },

                new Operation
                    {
                        Name = "===",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = null
                    },

                new Operation
                    {
                        Name = "~=",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = null
                    },

                new Operation
                    {
                        Name = "~~",
                        Priority = 2,
                        OperationType = OperationType.Dyadic,
                        Action = null
                    },

                new Operation
                    {
                        Name = "+-",
                        Priority = 3,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = null
                    },

                new Operation
                    {
                        Name = "+",
                        Priority = 3,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = stack.Pop();
                                              var left = stack.Pop();
                                              // Two doubles are added. If either side is not a
                                              // double, both sides are converted with ToString and
                                              // concatenated, so 1 + "a" gives "1a" and "a" + "b"
                                              // gives "ab". Double.ToString uses the current
                                              // culture, so a fractional number may appear with a
                                              // comma as its decimal separator.
                                              if (right is double && left is double)
                                              {
                                                  stack.Push(((double)left) + ((double)right));
                                              }
                                              else
                                              {
                                                  stack.Push(left.ToString() + right.ToString());
                                              }
                                              
                                          }
                    },

                new Operation
                    {
                        Name = "-",
                        Priority = 3,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              // The right operand is popped first so that
                                              // subtraction keeps the written order. For 5 - 2 the
                                              // stack holds 5 then 2, and the result is 3. A
                                              // string operand throws on the cast.
                                              var right = (double)stack.Pop();
                                              stack.Push((double)stack.Pop() - right);
                                          }
                    },

                new Operation
                    {
                        Name = "*",
                        Priority = 4,
                        OperationType = OperationType.Dyadic,
                        Action = stack => stack.Push((double)stack.Pop() * (double)stack.Pop())
                    },

                new Operation
                    {
                        Name = "/",
                        Priority = 4,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              // Division follows IEEE double rules: 1 / 0 yields
                                              // positive infinity and 0 / 0 yields NaN, with no
                                              // exception.
                                              var right = (double)stack.Pop();
                                              stack.Push((double)stack.Pop() / right);
                                          }
                    },

                new Operation
                    {
                        Name = "mod",
                        Priority = 4,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              var right = (double)stack.Pop();
                                              var left = (double)stack.Pop();
                                              // Floored remainder, whose result takes the sign of
                                              // the divisor. Example: -7 mod 3 is -7 -
                                              // floor(-2.333...) * 3 = -7 - (-9) = 2, whereas C#'s
                                              // % operator would give -1. A zero divisor gives
                                              // NaN.
                                              stack.Push(left - Math.Floor(left / right) * right);
                                          }
                    },

                new Operation
                    {
                        Name = "%",
                        Priority = 4,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              // "%" is the same floored remainder as "mod", so -7
                                              // % 3 also gives 2 here.
                                              var right = (double)stack.Pop();
                                              var left = (double)stack.Pop();
                                              stack.Push(left - Math.Floor(left / right) * right);
                                          }
                    },

                new Operation
                    {
                        Name = "^",
                        Priority = 5,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = stack => { var sec = (double)stack.Pop(); stack.Push(Math.Pow((double)stack.Pop(), sec)); }
                    },

                new Operation
                    {
                        Name = "**",
                        Priority = 5,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = stack => { var sec = (double)stack.Pop(); stack.Push(Math.Pow((double)stack.Pop(), sec)); }
                    },

                new Operation
                    {
                        Name = "#",
                        Priority = 5,
                        IsCommutative = false,
                        OperationType = OperationType.Dyadic,
                        Action = stack => {
                                              // The left operand is the number of faces and the
                                              // right operand the number of rolls, and both are
                                              // truncated to int. Example: 6 # 3 sums three values
                                              // that each range from 1 to 6, giving a total
                                              // between 3 and 18. A non-positive operand on either
                                              // side yields 0 without any roll.
                                              var right = (double)stack.Pop();
                                              var left = (double)stack.Pop();
                                              if (right <= 0 || left <= 0)
                                              {
                                                  stack.Push(0.0);
                                                  return;
                                              }
                                              var sum = 0.0;
                                              
                                              if (Parser._random == null)
                                              {
                                                  Parser._random = new System.Random();
                                              }

                                              for (var rolls = (int)right; rolls > 0; rolls--)
                                              {
                                                  // Random.Next excludes its upper bound, so the + 1
                                                  // makes the face count itself a possible result.
                                                  sum += Parser._random.Next(1, (int)left + 1);
                                              }

                                              stack.Push(sum); 
                                          }
                    },
            };

        /// <summary>
        /// Prefix sign operators. ParseMonadic reaches them only below every dyadic level, so they
        /// bind tighter than any binary operator: - 2 ^ 2 parses as (-2) ^ 2 and evaluates to 4.
        /// "+" leaves its operand untouched and "-" negates it.
        /// </summary>
        private static Operation[] _monadic = new Operation[]
            {
                new Operation
                    {
                        Name = "+-",
                        Priority = 3,
                        IsCommutative = false,
                        OperationType = OperationType.Monadic,
                        Action = null
                    },

                new Operation
                    {
                        Name = "+",
                        Priority = 3,
                        OperationType = OperationType.Monadic,
                        Action = stack => { }
                    },

                new Operation
                    {
                        Name = "-",
                        Priority = 3,
                        OperationType = OperationType.Monadic,
                        Action = stack => stack.Push(-(double)stack.Pop())
                    },
            };

        /// <summary>
        /// Built-in functions, tried in array order and before constants. For names that do not
        /// report IsSymbol, IsOperation refuses a match followed by a letter or digit, so "sin" is
        /// refused on "sinh(x)" and the later "sinh" entry matches instead. Entries with Arguments
        /// = 1 take a single prefix term, while larger counts require a bracketed list delimited by
        /// the culture's list separator.
        /// </summary>
        private static Operation[] _functions = new Operation[]
            {
                new Operation
                    {
                        // With Arguments = 1 the operand is parsed by ParseMonadic, so brackets
                        // are optional and the function binds tightly. "sin 2 ^ 2" computes (sin
                        // 2) ^ 2, while "sin(2 ^ 2)" computes sin 4.
                        Name = "abs",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Abs((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "sin",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Sin((double)stack.Pop()))
                    },
                
                new Operation
                    {
                        Name = "cos",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Cos((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "tan",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Tan((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "ln",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Log((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "sqrt",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Sqrt((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "log",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Log10((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "sinh",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Sinh((double)stack.Pop()))
                    },
                
                new Operation
                    {
                        Name = "cosh",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Cosh((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "tanh",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Tanh((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "asin",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Asin((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "acos",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Acos((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "atan",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Atan((double)stack.Pop()))
                    },
                    
                new Operation
                    {
                        Name = "asinh",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(MoreMaths.ArcSinh((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "acosh",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(MoreMaths.ArcCosh((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "atanh",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(MoreMaths.ArcTanh((double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "exp",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Exp((double)stack.Pop()))
                    },
                    
                new Operation
                    {
                        Name = "#",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            // A single roll with the popped value as the maximum. A maximum
                            // below one yields 0.
                            var max = (double)stack.Pop();
                            if (max < 1)
                            {
                                stack.Push(0.0);
                                return;
                            }
                            if (Parser._random == null)
                            {
                                Parser._random = new System.Random();
                            }

                            // The (int) cast truncates the maximum, so #6.9 behaves like #6 and
                            // yields a value from 1 to 6. The + 1 is needed because Next excludes
                            // its upper bound.
                            stack.Push((double)Parser._random.Next(1, (int)max + 1));
                        }
                    },

                new Operation
                    {
                        Name = "atan2",
                        Arguments = 2,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            var right = (double)stack.Pop();
                            var left = (double)stack.Pop();
                            // The first written argument is popped last and becomes Atan2's y, so
                            // atan2(1, 1) gives pi / 4.
                            stack.Push(Math.Atan2(left, right)); 
                        }
                    },
                
                new Operation
                    {
                        Name = "root",
                        Arguments = 2,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            var right = (double)stack.Pop();
                            var left = (double)stack.Pop();
                            // root(x, n) is x raised to 1/n, so root(8, 3) gives 2. Math.Pow
                            // returns NaN for a negative base with a non-integer exponent, so
                            // root(-8, 3) gives NaN.
                            stack.Push(Math.Pow(left, 1.0 / right));
                        }
                    },
                
                new Operation
                    {
                        Name = "left",
                        Arguments = 2,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            var len = (double)stack.Pop();
                            var str = stack.Pop().ToString();
                            // left(s, n) returns the first n characters: left("hello", 2) gives
                            // "he". A non-string first argument is converted with ToString first.
                            // A count that is negative or longer than the text makes Substring
                            // throw, and Evaluate reports that as an EvaluationException.
                            stack.Push(str.Substring(0, (int)len)); 
                        }
                    },
                
                new Operation
                    {
                        Name = "right",
                        Arguments = 2,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            var len = (double)stack.Pop();
                            var str = stack.Pop().ToString();
                            // right(s, n) starts at Length - n: for right("hello", 2) that is 5 -
                            // 2 = 3, giving "lo". Counts outside 0 to Length make Substring throw.
                            stack.Push(str.Substring(str.Length - (int)len)); 
                        }
                    },
                
                new Operation
                    {
                        Name = "mid",
                        Arguments = 3,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            var len = (double)stack.Pop();
                            var start = (double)stack.Pop();
                            var str = stack.Pop().ToString();
                            // The start position is 1-based, hence the - 1. mid("hello", 2, 3)
                            // takes three characters from index 1 and gives "ell".
                            stack.Push(str.Substring((int)start - 1, (int)len)); 
                        }
                    },
                
                new Operation
                    {
                        Name = "trim",
                        Arguments = 1,
                        OperationType = OperationType.Function,
                        Action = stack => {stack.Push(stack.Pop().ToString().Trim()); }
                    },
                
                new Operation
                    {
                        Name = "max",
                        Arguments = 2,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Max((double)stack.Pop(), (double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "min",
                        Arguments = 2,
                        OperationType = OperationType.Function,
                        Action = stack => stack.Push(Math.Min((double)stack.Pop(), (double)stack.Pop()))
                    },

                new Operation
                    {
                        Name = "if",
                        Arguments = 3,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            var right = stack.Pop();
                            var left = stack.Pop();
                            // Arguments come off the stack in reverse: first the else value, then
                            // the then value, then the condition. Both branch values have already
                            // been computed, because the postfix list evaluates every argument
                            // before the function runs; only the choice between them depends on
                            // the condition. Example: if(0, 1, 2) gives 2.
                            if ((double)stack.Pop() != 0)
                            {
                                stack.Push(left);
                            }
                            else
                            {
                                stack.Push(right);
                            }
                        }
                    },

                new Operation
                    {
                        Name = "where",
                        Arguments = 2,
                        OperationType = OperationType.Function,
                        Action = stack => { 
                            // Only the second argument, the condition, is popped. The first
                            // argument stays on the stack as the result, so where(x, x > 0) yields
                            // x when the test holds and throws ArithmeticException when the test
                            // gives 0.
                            if ((double)stack.Pop() == 0)
                            {
                                throw new ArithmeticException("\"WHERE\" assertion failed.");
                            }
                        }
                    },

                new Operation
                    {
                        Name = "sum",
                        Arguments = 4,
                        HasVariableArgumentCount = true,
                        OperationType = OperationType.Function,
                        Action = null
                    },
                
                new Operation
                    {
                        Name = "product",
                        Arguments = 4,
                        HasVariableArgumentCount = true,
                        OperationType = OperationType.Function,
                        Action = null
                    },
                
                new Operation
                    {
                        Name = "into",
                        Arguments = 4,
                        HasVariableArgumentCount = true,
                        OperationType = OperationType.Function,
                        Action = null
                    },
                
                new Operation
                    {
                        Name = "intc",
                        Arguments = 4,
                        HasVariableArgumentCount = true,
                        OperationType = OperationType.Function,
                        Action = null
                    },
            };

        /// <summary>
        /// Named constants, tried only after no function name has matched. Because functions come
        /// first, "exp" reaches the function entry before the constant "e" is considered.
        /// </summary>
        private static Operation[] _constants = new Operation[]
            {
                new Operation
                    {
                        Name = "pi",
                        OperationType = OperationType.Value,
                        Priority = 100,
                        Action = stack => stack.Push(3.1415926535897931)
                    },
                
                new Operation
                    {
                        Name = "e",
                        OperationType = OperationType.Value,
                        Priority = 100,
                        Action = stack => stack.Push(2.7182818284590451)
                    },
            };

        /// <summary>
        /// The postfix output being built by the current Parse call. Each parse step appends its
        /// operation after the operations for its operands.
        /// </summary>
        List<Operation> _list;
        /// <summary>
        /// Sets the decimal separator for number literals, the argument list separator, and the
        /// culture used for case-insensitive name matching, both when parsing and in Regenerate.
        /// </summary>
        CultureInfo _culture;
        string _expression;
        /// <summary>
        /// A cached copy of _expression.Length, set by Parse and used for every bounds check.
        /// </summary>
        int _length;
        /// <summary>
        /// Cursor index into _expression. Every successful match moves it forward, and Location and
        /// Unused report it.
        /// </summary>
        int _parsePoint;
        /// <summary>
        /// The highest Priority found in _dyadic, which is 5 for the table above. It is recomputed
        /// at the start of every Parse call, and levels above it go down to ParseMonadic.
        /// </summary>
        double _maxLevel;
        /// <summary>
        /// An opaque value handed to _check and stored on each OperationUser. Nothing here inspects
        /// it.
        /// </summary>
        object _context;
        /// <summary>
        /// Callback that decides whether an unknown name, together with its argument count, is
        /// accepted. It can return extra data through its out argument. If it is null, every user
        /// name becomes a parse error.
        /// </summary>
        ArithmeticCheck _check;
        /// <summary>
        /// Passed unchanged to each OperationUser that FindPar creates.
        /// </summary>
        ArithmeticValue _value;

        /// <summary>
        /// Only stores its arguments; no parsing happens here. One instance can parse several
        /// expressions in turn, because Parse resets all cursor state.
        /// </summary>
        internal Parser(CultureInfo culture, ArithmeticCheck check, ArithmeticValue value, object context)
        {
            _culture = culture;
            _check = check;
            _value = value;
            _context = context;
        }

        /// <summary>
        /// Returns the postfix list for one expression. Example: "1 + 2 * 3" yields 1, 2, 3, *, +
        /// because * sits at level 4 and + at level 3, so the multiplication is appended first.
        /// </summary>
        internal List<Operation> Parse(string expression)
        {
            _maxLevel = 0;
            foreach (var op in _dyadic)
            {
                _maxLevel = Math.Max(_maxLevel, op.Priority);
            }

            _list = new List<Operation>();
            _expression = expression;
            _length = _expression.Length;
            _parsePoint = 0;

            // Leading whitespace and {...} comments are skipped before the first term. Parsing
            // stops at the first character that cannot continue the expression and does not
            // require all text to be consumed: "1 2" returns only the operation for 1 and leaves
            // Unused as "2".
            Skip();
            ParseDyadic(1);
            return _list;
        }

        /// <summary>
        /// Parses one priority level. It first parses a left operand at the next higher level.
        /// Then, while an operator of this level follows, it parses another higher-level operand
        /// and appends the operator. This makes every level left-associative: "8 - 3 - 2" becomes 8
        /// 3 - 2 - (result 3), and "2 ^ 3 ^ 2" becomes 2 3 ^ 2 ^ (result 64).
        /// </summary>
        private void ParseDyadic(int level)
        {
            // Every descent passes this check. An empty expression, or one such as "1 +" that ends
            // where an operand is needed, stops here with an ArithmeticException.
            if (_parsePoint >= _length)
            {
                throw new ArithmeticException("Attempt to read beyond end of expression.");
            }

            if (level > _maxLevel)
            {
                ParseMonadic();
                return;
            }

            // Essentially infinite loop - will leave function once
            // there are no more operations of the right priority,
            // otherwise after one iteration around.
            ParseDyadic(level + 1);
            // Skip returns false at the end of the text, which ends the loop. Otherwise it leaves
            // the cursor on the next token, where an operator of this level is looked for.
            while (Skip())
            {
                var found = false;
                foreach (var op in _dyadic)
                {
                    if (op.Priority == level && IsOperation(op))
                    {
                        Skip();
                        ParseDyadic(level + 1);
                        _list.Add(op);
                        found = true;
                        break;
                    }
                }
                // No operator of this level is at the cursor. The character belongs to a lower
                // level, a closing bracket or a separator, so control returns and the caller
                // checks its own operators.
                if (!found)
                {
                    // Leave normally.
                    return;
                }
            }
        }

        /// <summary>
        /// The recursion lets signs stack: "- - 3" appends 3, -, - and evaluates to 3. Each sign is
        /// appended after the whole tighter term that follows it, so "- sin x" negates sin x.
        /// </summary>
        private void ParseMonadic()
        {
            foreach (var op in _monadic)
            {
                if (IsOperation(op))
                {
                    Skip();
                    ParseMonadic();
                    _list.Add(op);
                    return;
                }
            }
            ParseFunction();
        }

        private void ParseFunction()
        {
            foreach (var op in _functions)
            {
                if (IsOperation(op))
                {
                    Skip();
                    // A one-argument function takes its operand as a prefix term, with no list
                    // syntax, and is appended after it.
                    if (op.Arguments == 1)
                    {
                        ParseMonadic();
                        _list.Add(op);
                    }
                    else
                    {
                        // Multi-argument functions need "(" after the name, with optional
                        // whitespace or comments between them.
                        if (!Check('('))
                        {
                            throw new ParseException(String.Format(_culture, "Function \"{0}\" is not followed by \"(\".", op.Name), null);
                        }
                        var actualCount = op.Arguments;
                        // Each argument is a full expression parsed from level 1. Between
                        // arguments the culture's ListSeparator is required, which is "," under
                        // the invariant culture. A variable-count function may close early with
                        // ")" after at least one argument, and actualCount then records how many
                        // arguments were given.
                        for (int arg = 0; arg < op.Arguments; arg++)
                        {
                            Skip();
                            ParseDyadic(1);
                            Skip();
                            if (arg < op.Arguments - 1)
                            {
                                if (op.HasVariableArgumentCount && Check(')'))
                                {
                                    actualCount = arg + 1;
                                    break;
                                }
                                else if (!Check(_culture.TextInfo.ListSeparator))
                                {
                                    throw new ParseException(String.Format(_culture, "Function \"{0}\" arguments not separated by \"{1}\".", op.Name, _culture.TextInfo.ListSeparator), null);
                                }
                            }
                            else if (!Check(')'))
                            {
                                throw new ParseException(String.Format(_culture, "Function \"{0}\" arguments not terminated by \")\".", op.Name), null);
                            }
                        }

                        // The shared table entry must not be changed, so a clone carries the
                        // shorter count, and Regenerate reads Arguments from it to know how many
                        // operands to consume. Example: sum(a, b), whose table count is 4, closes
                        // after the second argument, so the clone has Arguments = 2.
                        if (actualCount != op.Arguments)
                        {
                            var subst = op.Clone();
                            subst.Arguments = actualCount;
                            _list.Add(subst);
                        }
                        else
                        {
                            _list.Add(op);
                        }
                    }
                    return;
                }
            }
            // No function name matched, and the cursor is still at the start of the term.
            ParseConstants();
        }

        /// <summary>
        /// Resolves a user name after its arguments, if any, have already been appended. The
        /// resulting OperationUser therefore follows its arguments in the list like any other
        /// postfix function.
        /// </summary>
        void FindPar(string name, int noParam)
        {
            object data = null;
            // If _check is null or returns false, a ParseException is thrown that carries the
            // whole expression and the cursor position. By then the cursor is already past the
            // name and its argument list.
            if (_check != null && _check(_context, name, noParam, out data))
            {
                _list.Add(new OperationUser { Name = name, Arguments = noParam, OperationType = OperationType.Function, Value = _value, Context = _context, Data = data });
            }
            else
            {
                var e = new ParseException(String.Format(CultureInfo.InvariantCulture, "Parameter/function \"{0}\" not found.", name), null);
                e.Expression = _expression;
                e.Location = Location;
                throw e;
            }
        }

        private void ParseConstants()
        {
            foreach (var op in _constants)
            {
                // IsOperation has already moved the cursor past the constant's name, so the
                // operation only needs to be appended.
                if (IsOperation(op))
                {
                    _list.Add(op);
                    return;
                }
            }
            ParseTerms();
        }

        /// <summary>
        /// Handles the innermost terms: a bracketed sub-expression, a $ hexadecimal literal, a
        /// quoted string, a number, or, for any other character, a user name.
        /// </summary>
        private void ParseTerms()
        {
            switch (_expression[_parsePoint])
            {
                // The bracketed content restarts at level 1, so "(1 + 2) * 3" appends 1 2 + 3 *.
                // The brackets themselves produce no operation.
                case '(':
                    ++_parsePoint;
                    Skip();
                    ParseDyadic(1);
                    Skip();
                    if (!Check(')'))
                    {
                        throw new ArithmeticException("Expecting matching \")\".");
                    }
                    break;
                case '$':
                    {
                        var st = "";
                        ++_parsePoint;
                        while (_parsePoint < _length && "0123456789ABCDEFabcdef".IndexOf(_expression[_parsePoint]) >= 0)
                        {
                            st += _expression[_parsePoint++];
                        }
                        if (st.Length == 0)
                        {
                            throw new ArithmeticException("No hexadecimal characters after \"$\".");
                        }
                        // Convert.ToInt32 with base 16 reads the digits as a 32-bit
                        // two's-complement value: $FF gives 255, $FFFFFFFF gives -1, and larger
                        // values throw OverflowException. The digit text is kept as the
                        // operation's name.
                        _list.Add(new OperationValue(st, (double)Convert.ToInt32(st, 16)));
                        break;
                    }
                // A quoted string runs to the next quote of the same kind, with no escape
                // sequence. That quote cannot appear inside the string, but the other kind can, so
                // "it's" is a valid double-quoted string. The text becomes both the name and the
                // value.
                case '\'':
                    {
                        ++_parsePoint;
                        if (_parsePoint < _length)
                        {
                            var end = _expression.IndexOf('\'', _parsePoint);
                            if (end < 0)
                            {
                                throw new ArithmeticException("Mismatched '...'.");
                            }
                            var st = _expression.Substring(_parsePoint, end - _parsePoint);
                            _list.Add(new OperationValue(st, st));
                            _parsePoint = end + 1;
                        }
                        else
                        {
                            // A quote that is the last character of the expression has no content
                            // and no closing quote.
                            throw new ArithmeticException("Expression ends in '.");
                        }
                        break;
                    }
                case '"':
                    {
                        ++_parsePoint;
                        if (_parsePoint < _length)
                        {
                            var end = _expression.IndexOf('"', _parsePoint);
                            if (end < 0)
                            {
                                throw new ArithmeticException("Mismatched \"...\".");
                            }
                            var st = _expression.Substring(_parsePoint, end - _parsePoint);
                            _list.Add(new OperationValue(st, st));
                            _parsePoint = end + 1;
                        }
                        else
                        {
                            throw new ArithmeticException("Expression ends in \".");
                        }
                        break;
                    }
                // Numbers start with a digit or '.', but the decimal part after the integer digits
                // is matched against the culture's NumberDecimalSeparator rather than a fixed '.'.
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
                    {
                        // Number
                        var end = _parsePoint;
                        while (end < _length && char.IsDigit(_expression, end))
                        {
                            ++end;
                        }
                        if (end < _length && 
                            String.Compare(_expression, end, _culture.NumberFormat.NumberDecimalSeparator, 0, _culture.NumberFormat.NumberDecimalSeparator.Length, StringComparison.Ordinal) == 0)
                        {
                            end += _culture.NumberFormat.NumberDecimalSeparator.Length;
                            while (end < _length && char.IsDigit(_expression, end))
                            {
                                ++end;
                            }
                        }
                        // An optional exponent, 'e' or 'E' followed by an optional sign and
                        // digits, is included in the scanned span.
                        if (end < _length && (_expression[end] == 'e' || _expression[end] == 'E'))
                        {
                            ++end;
                            if (end < _length && (_expression[end] == '+' || _expression[end] == '-'))
                            {
                                ++end;
                            }
                            while (end < _length && char.IsDigit(_expression, end))
                            {
                                ++end;
                            }
                        }
                        var st = _expression.Substring(_parsePoint, end - _parsePoint);
                        _parsePoint = end;
                        // The scanned span is parsed with NumberStyles.Any in _culture, so
                        // "1.5e-3" under the invariant culture gives 0.0015. Only these literals
                        // are tagged OperationType.Number, which Regenerate uses to print the
                        // numeric value again.
                        _list.Add(new OperationValue(st, Double.Parse(st, NumberStyles.Any, _culture)) { OperationType = OperationType.Number });
                        break;
                    }
                default:
                    // Any other character starts a user name or causes a parse error.
                    ParseUser();
                    break;
            }
        }

        private void ParseUser()
        {
            string name = "";
            // A bracketed name may contain spaces and symbols, as in "[unit price]", and runs up
            // to the next "]". Without a closing "]" an ArithmeticException is thrown.
            if (Check('['))
            {
                int ptpos = _expression.IndexOf(']', _parsePoint);
                if (ptpos <= 0)
                {
                    throw new ArithmeticException("Mismatched ].");
                }
                name = _expression.Substring(_parsePoint, ptpos - _parsePoint);
                _parsePoint = ptpos + 1;
            }
            else
            {
                var end = _parsePoint;
                // An unbracketed name is a run of letters and digits only. An underscore or any
                // other symbol ends it.
                while (end < _length && char.IsLetterOrDigit(_expression, end))
                {
                    ++end;
                }
                name = _expression.Substring(_parsePoint, end - _parsePoint);
                _parsePoint = end;
            }
            // An empty name means the character at the cursor cannot start any term.
            if (name.Length > 0)
            {
                Skip();
                var args = 0;
                // The do-while parses at least one expression, so "f()" fails with "Can't process
                // term" from the nested ParseUser call. Arguments are separated by the culture's
                // ListSeparator and counted in args. A name without brackets keeps args at 0.
                if (Check('('))
                {
                    do
                    {
                        ++args;
                        Skip();
                        ParseDyadic(1);
                        Skip();
                    }
                    while (Check(_culture.TextInfo.ListSeparator));
                    if (!Check(')'))
                    {
                        throw new ArithmeticException("Mismatched function bracket ).");
                    }
                }
                FindPar(name, args);
            }
            else
            {
                throw new ArithmeticException("Can't process term in expression.");
            }
        }

        /// <summary>The text to parse is in _expression.</summary>
        private bool IsOperation(Operation operation)
        {
            // A match requires the name, compared without regard to case, and an acceptable
            // character after it. The cursor moves only when a match succeeds, so callers can try
            // the next table entry from the same position.
            var end = _parsePoint + operation.Name.Length;
            if (end > _length)
            {
                return false;
            }
            if (IsNext(operation.Name)) 
            {
                // A name that ends exactly at the end of the text needs no boundary check.
                if (end == _length)
                {
                    _parsePoint = end;
                    return true;
                }
                var ch = _expression[end];
                // A symbol name fails when a char.IsSymbol character such as '=' or '>' follows
                // it; if "<" reports IsSymbol, it is therefore not taken from "<=", and the later
                // "<=" entry gets its turn. Other names fail when a letter or digit follows, so
                // "mod" is not taken from "model".
                if (operation.IsSymbol) 
                {
                    if (!char.IsSymbol(ch)) 
                    {
                        _parsePoint = end;
                        return true;
                    }
                } 
                else if (!char.IsLetterOrDigit(ch)) 
                {
                    _parsePoint = end;
                    return true;
                }
            }
            return false;
        }

        private bool IsNext(char s)
        {
            // The single character is compared after culture-aware lower-casing, and the cursor
            // does not move.
            if (_parsePoint < _length &&
                char.ToLower(s, _culture) == char.ToLower(_expression[_parsePoint], _culture))
            {
                return true;
            }
            return false;
        }

        private bool IsNext(string s)
        {
            // The length check comes first so that the ignore-case Compare never reads past the
            // end of the expression.
            if (_parsePoint + s.Length <= _length &&
                String.Compare(s, 0, _expression, _parsePoint, s.Length, true, _culture) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Consumes one character, compared without regard to case, only when it matches.
        /// </summary>
        private bool Check(char s)
        {
            if (IsNext(s))
            {
                _parsePoint++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Consumes the whole string only when it matches; this is used for the culture's list
        /// separator, which may be longer than one character.
        /// </summary>
        private bool Check(string s)
        {
            if (IsNext(s))
            {
                _parsePoint += s.Length;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the cursor past whitespace and {...} comments, so "1 {note} + 2" parses like "1 +
        /// 2". An unclosed "{" swallows the rest of the text.
        /// </summary>
        private bool Skip()
        {
            while (_parsePoint < _length)
            {
                var ch = _expression[_parsePoint];
                if (char.IsWhiteSpace(ch))
                {
                    _parsePoint++;
                }
                else if (ch == '{')
                {
                    _parsePoint = _expression.IndexOf('}', _parsePoint);
                    if (_parsePoint < 0)
                    {
                        _parsePoint = _length;
                    }
                    else
                    {
                        ++_parsePoint;
                    }
                }
                else
                {
                    break;
                }
            }
            // Callers use the result to tell whether any text remains after the skipped
            // characters.
            return _parsePoint < _length;
        }

        /// <summary>
        /// In postfix order the last element is the root of the expression, so reading starts
        /// there. A parent priority of 0 means the outermost expression never gets brackets.
        /// </summary>
        internal string Regenerate(System.Collections.Generic.IList<Operation> list)
        {
            int x = list.Count - 1;
            return Regenerate(list, ref x, 0);
        }

        /// <summary>
        /// Consumes operations from start downwards. Because start is passed by ref, once a subtree
        /// has been printed it points to the element just before that subtree, ready for the next
        /// operand to the left.
        /// </summary>
        private string Regenerate(System.Collections.Generic.IList<Operation> list, ref int start, double parentPriority)
        {
            var op = list[start--];
            switch (op.OperationType)
            {
                default:
                    throw new InvalidOperationException();
                case OperationType.Number:
                    var st = new System.Collections.Stack();
                    // A Number's Action is run on a scratch stack to recover its value, which is
                    // then printed in _culture; "1.50" is printed again as "1.5". If the value is
                    // not a double, the original text in Name is used.
                    op.Action(st);
                    if (st.Peek() is double)
                    {
                        return ((double)st.Peek()).ToString(_culture);
                    }
                    return op.Name;
                case OperationType.Value:
                    // Value operations, such as the constants, print their Name, so pi prints as
                    // "pi".
                    return op.Name;
                case OperationType.Monadic:
                    // The operand gets a parent priority of 100, higher than any dyadic priority,
                    // so a binary operand is bracketed: the list 1 2 + - prints as "-(1 + 2)".
                    return op.Name + Regenerate(list, ref start, 100.0);
                case OperationType.Dyadic:
                    // The right operand is printed first because it sits nearer the end of the
                    // list. Example: for 8 3 2 - -, the inner "-" lands on the right of the outer
                    // one and prints as "8 - (3 - 2)", while 8 3 - 2 - prints as "8 - 3 - 2" with
                    // no brackets.
                    var right = Regenerate(list, ref start, op.IsCommutative ? op.Priority : op.Priority + 0.5);
                    var left = Regenerate(list, ref start, op.Priority);
                    string rs = left + " " + op.Name + " " + right;
                    // Brackets are added only when this operator binds more loosely than its
                    // parent. The right operand of a non-commutative operator gets its parent's
                    // priority plus 0.5, so an equal-priority one there keeps its brackets.
                    if (op.Priority < parentPriority)
                    {
                        rs = "(" + rs + ")";
                    }
                    return rs;
                case OperationType.Function:
                    // Arguments are taken from last to first, and each is prepended to the text
                    // built so far with the culture's list separator. Each argument is printed
                    // with parent priority 0, so it has no outer brackets. One-argument functions
                    // always print with brackets, so "sin 2" prints again as "sin(2)", while a
                    // user name with no arguments prints bare.
                    var ars = "";
                    for (int arg = 0; arg < op.Arguments; arg++)
                    {
                        if (arg == 0)
                        {
                            ars = ")";
                        }
                        else
                        {
                            ars = _culture.TextInfo.ListSeparator + " " + ars;
                        }
                        ars = Regenerate(list, ref start, 0) + ars;
                    }
                    return op.Arguments == 0 ? op.Name : op.Name + "(" + ars;
            }
        }

        /// <summary>
        /// Runs each Action in list order on one Stack. Any exception is wrapped in an
        /// EvaluationException together with the failing operation and the current stack. Example:
        /// the list 2 3 + leaves 5, which is returned as an object; a result can also be a string.
        /// </summary>
        internal static object Evaluate(CultureInfo culture, IList<Operation> list)
        {
            var stack = new System.Collections.Stack();
            foreach (var op in list)
            {
                try
                {
                    op.Action(stack);
                }
                catch (Exception e)
                {
                    throw new EvaluationException("Evaluation error", culture, op, stack, e);
                }
            }
            // Exactly one value must remain; a list that leaves more or fewer items is reported
            // together with its stack.
            if (stack.Count != 1)
            {
                throw new EvaluationException(
                    String.Format(CultureInfo.InvariantCulture, "Stack has {0} items; expecting 1.", stack.Count),
                    culture,
                    null,
                    stack,
                    null);
            }
            return stack.Pop();
        }

        /// <summary>
        /// The text from the cursor to the end. After Parse returns, a non-empty value means
        /// trailing text was not consumed.
        /// </summary>
        internal string Unused
        {
            get
            {
                return _expression.Substring(_parsePoint);
            }
        }

        /// <summary>
        /// The cursor index; FindPar copies it into the ParseException it throws.
        /// </summary>
        internal int Location
        {
            get
            {
                return _parsePoint;
            }
        }

        /// <summary>
        /// Walks the list in the same way as Evaluate, but each operation's Render combines
        /// renderer output on the stack. A null renderer, or a null or empty list, returns null,
        /// and a null culture falls back to the invariant culture.
        /// </summary>
        internal static object Render(IEquationRenderer renderer, CultureInfo culture, IList<Operation> parsed)
        {
            if (renderer == null || parsed == null || parsed.Count == 0)
            {
                return null;
            }
            if (culture == null)
            {
                culture = CultureInfo.InvariantCulture;
            }
            var stack = new System.Collections.Stack();
            foreach (var op in parsed)
            {
                try {
                    op.Render(renderer, culture, stack);
                }
                catch (Exception e)
                {
                    throw new EvaluationException("Render error", culture, op, stack, e);
                }
            }
            if (stack.Count != 1)
            {
                throw new EvaluationException(
                    String.Format(CultureInfo.InvariantCulture, "Stack has {0} items; expecting 1.", stack.Count),
                    culture,
                    null,
                    stack,
                    null);
            }
            return stack.Pop();
        }
    }
}
