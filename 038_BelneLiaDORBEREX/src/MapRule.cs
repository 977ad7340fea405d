/*
 * Matches a tag's unit-of-measure text or name against a rule made of one operation and a
 * condition string, which can be extended by a tree of AND and OR child parameters. The validating
 * constructors look the operation up in MapRuleOperation and store it in a MapRuleParameters root.
 * ApplyTo compiles that root into a Func<string, bool> through Compile and BuildExpression,
 * evaluates it, then walks the AND and OR children through ApplyAnd and ApplyOr, compiling each
 * child in turn. Nothing compiled is kept, so every ApplyTo call rebuilds the delegates.
 */
using System;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using BelneLia.DORBEREX.Models;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Generic;

namespace BelneLia.DORBEREX
{
    /// <summary>
    /// Flat shape of a rule that keeps the operation as its text name and carries no child AND or
    /// OR parameters.
    /// </summary>
    public class MapRuleDto
    {
        public string RuleOperation { get; set; }
        public string RuleCondition { get; set; }
        public PhysicalType MatchingPhysicalType { get; set; }
        public Unit MatchingUnit { get; set; }

        public MapRuleDto(string ruleOperation, string ruleCondition, PhysicalType matchingType, Unit matchingUnit)
        {
            this.RuleOperation = ruleOperation;
            this.RuleCondition = ruleCondition;
            this.MatchingPhysicalType = matchingType;
            this.MatchingUnit = matchingUnit;
        }

        public MapRuleDto()
        {

        }
    }
    
    /// <summary>
    /// Rules are equal when their operation name and condition match. Matching type and unit,
    /// ApplyOn, IsActive and child parameters play no part in equality.
    /// </summary>
    public class MapRule : IEquatable<MapRule>
    {
        #region Fields

        private IList<Func<string, bool>> _andOps;
        private IList<Func<string, bool>> orOps;

        #endregion

        #region Properties
        
        /// <summary>
        /// The rule's parameter. Serves the purpose of building expression trees that contain the mapping conditions.
        /// </summary>
        public MapRuleParameters RuleParameters { get; set; }
        
        /// <summary>
        /// The physical type a tag's unit should match given the <see cref="MapRule"/> parameter.
        /// </summary>
        public PhysicalType MatchingPhysicalType { get; set; }

        /// <summary>
        /// The unit a tag should belong to given the <see cref="MapRule"/> parameter.
        /// </summary>
        public Unit MatchingUnit { get; set; }

        /// <summary>
        /// True if the rule is active; else, false.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Indicates the property to which the <see cref="MapRule"/> is to be applied.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public ApplicableProperty ApplyOn { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Takes ready-made parameters without validating them and leaves MatchingPhysicalType and
        /// MatchingUnit null, so ApplyTo throws until both are assigned.
        /// </summary>
        public MapRule(MapRuleParameters argument)
        {
            this.RuleParameters = argument;
            this.IsActive = true;
            
        }
        /// <summary>
        /// Set only by InitializeProperties; a null or empty name becomes a new GUID string, so
        /// unnamed rules still get distinct names.
        /// </summary>
        public string Name { get; private set; }
        public MapRule(string operation, string condition, PhysicalType type, Unit unit)
        {
            InitializeProperties(operation, condition, 
                "", ApplicableProperty.UOM, type, unit);
        }
        public MapRule(string operation, string condition, ApplicableProperty applyOn, PhysicalType type, Unit unit)
        {
            InitializeProperties(operation, condition, "", applyOn, type, unit);
        }
        public MapRule(string operation, string condition, string name, ApplicableProperty applyOn, PhysicalType type, Unit unit)
        {
            InitializeProperties(operation, condition, name, applyOn, type, unit);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Shared by the three validating constructors. The operation text must equal one of the
        /// names from GetValidOperations exactly, case included: "EndsWith" is accepted, while
        /// "endswith" throws ArgumentException. The matching static instance is stored rather than
        /// a new one, because BuildExpression compares operations by reference.
        /// </summary>
        private void InitializeProperties(string operation, string condition, string name, ApplicableProperty applyOn, PhysicalType type, Unit unit)
        {
            
            if (string.IsNullOrEmpty(operation) || string.IsNullOrEmpty(condition))
            {
                throw new ArgumentException("Operation and/or condition cannot be null");
            }

            var op = MapRuleOperation.GetValidOperations().FirstOrDefault(r => r.ToString() == operation);

            if (op == null)
            {
                throw new ArgumentException($"Operation {operation} is not supported");
            }

            this.RuleParameters = new MapRuleParameters()
            {
                RuleOperation = op,
                RuleCondition = condition
            };

            this.MatchingPhysicalType = type;
            this.MatchingUnit = unit;
            this.ApplyOn = applyOn;
            this.IsActive = true;
            if (String.IsNullOrEmpty(name))
                Name = Guid.NewGuid().ToString();
            else
                Name = name;
        }


        /// <summary>
        /// Applies a string argument to this map rule.
        /// </summary>
        public bool ApplyTo(string arg)
        {
            // Both targets must be set even though matching reads only the text; if either is
            // null, ArgumentNullException is thrown before anything is compiled.
            if (MatchingPhysicalType == null || MatchingUnit == null)
            {
                throw new ArgumentNullException(typeof(MapRule).GetProperties().FirstOrDefault(p => p.Name == nameof(MatchingPhysicalType)).Name);
            }
            bool passed;
            Func<string, bool> compiled;
            Compile(out compiled);
            // A Regex pattern is only parsed when this delegate runs, so an invalid pattern throws
            // from this call rather than from Compile.
            passed = compiled(arg);
            // AND children are consulted only when the root matched; ApplyAnd then needs the root
            // and each child to hold.
            if (RuleParameters.ANDParameters.Any() && passed)
            {
                passed = ApplyAnd(RuleParameters.ANDParameters, compiled, arg);
            }

            // When OR children exist, their result replaces passed. ApplyOr ORs each child with
            // the root, so with a root "Contains deg" and an OR child "IS K", both "degC" and "k"
            // give true.
            if (RuleParameters.ORParameters.Any())
            {
                passed = ApplyOr(RuleParameters.ORParameters, compiled, arg);
            }
            return passed;
        }

        /// <summary>
        /// Applies to this map rule an object that implements type <see cref="IProperties"/>.
        /// For example: <code>MapRule.ApplyTo(Tag)</code>
        /// </summary>
        /// <param name="prop"></param>
        public bool ApplyTo(IProperties prop)
        {
            bool passed = false;

            // UOM is tried first, and Name only when UOM is null, empty or misses. For example, a
            // UOM "m3/h" that misses still lets a Name "Flow m3/h" match.
            if (!string.IsNullOrEmpty(prop.UOM))
            {
                passed = ApplyTo(prop.UOM);
            }
            if (!passed)
            {
                if (!string.IsNullOrEmpty(prop.Name))
                {
                    passed = ApplyTo(prop.Name);
                }
                else
                {
                    // Reached only when UOM gave no match, so a tag whose UOM matches never needs
                    // a name.
                    throw new ArgumentException("Name cannot be empty.");
                }
            }

            return passed;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns true at the first OR child that holds, or as soon as the parent rule holds,
        /// since the parent is tested alongside each child. Otherwise a child's own AND list can
        /// still make the result true. An empty list returns false.
        /// </summary>
        private bool ApplyOr(IList<MapRuleParameters> orParameters, Func<string, bool> compiledRule, string arg)
        {
            bool canApply = false;
            Func<string, bool> compiledChildRule;
            foreach (var orParameter in orParameters)
            {
                Compile(orParameter, out compiledChildRule);
                canApply = compiledChildRule(arg) || compiledRule(arg);

                if (canApply)
                {
                    break;
                }

                if (orParameter.ANDParameters.Any())
                {
                    canApply = ApplyAnd(orParameter.ANDParameters, compiledChildRule, arg);
                    if (canApply)
                    {
                        break;
                    }
                }
            }
            return canApply;
        }
        /// <summary>
        /// Each child must hold together with compiledRule, and the first failure stops the loop
        /// with false. For a child that passes, its own AND and OR lists are evaluated against the
        /// child's delegate and replace canApply, so a passing run returns the outcome of the last
        /// child. An empty list returns false.
        /// </summary>
        private bool ApplyAnd(IList<MapRuleParameters> parameters, Func<string, bool> compiledRule, string arg)
        {
            bool canApply = false;
            Func<string, bool> compiledChildRule;

            foreach (var andParameter in parameters)
            {
                Compile(andParameter, out compiledChildRule);
                canApply = compiledRule(arg) && compiledChildRule(arg);

                if (!canApply)
                {
                    break;
                }

                if (andParameter.ANDParameters.Any())
                {
                    canApply = ApplyAnd(andParameter.ANDParameters, compiledChildRule, arg);
                }
                if (andParameter.ORParameters.Any())
                {
                    canApply = ApplyOr(andParameter.ORParameters, compiledChildRule, arg);
                }
            }
            return canApply;
        }

        /// <summary>
        /// Compiles the conditions of this map rule into a lambda expression stored in compiledRule parameter.
        /// </summary>
        /// <param name="compiledRule"></param>
        public string Compile(out Func<string, bool> compiledRule)
        {
            // Returns an empty string on success. On failure, compiledRule stays null and the
            // message holds the exception text, stack trace and routine name.
            string errMsg = "";
            compiledRule = null;

            try
            {
                var ruleOperation = RuleParameters.RuleOperation;
                var targetValue = RuleParameters.RuleCondition;
                Expression expression;
                ParameterExpression parameter;
                errMsg = BuildExpression(ruleOperation, targetValue, out expression, out parameter);

                if (errMsg.Length == 0)
                    compiledRule = Expression.Lambda<Func<string, bool>>(expression, parameter).Compile();

            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
                errMsg += $"\r\nRoutine={MethodBase.GetCurrentMethod().ReflectedType.Name}.{MethodBase.GetCurrentMethod().ToString()}";

            return errMsg;
        }

        /// <summary>
        /// Builds from the given node instead of the rule's own parameters; ApplyAnd and ApplyOr
        /// use it to compile child nodes.
        /// </summary>
        public string Compile(MapRuleParameters parameters, out Func<string, bool> compiledRule)
        {
            string errMsg = "";
            compiledRule = null;
            try
            {
                Expression expression;
                ParameterExpression parameter;
                errMsg = BuildExpression(parameters.RuleOperation, parameters.RuleCondition, out expression, out parameter);
                if (errMsg.Length == 0)
                    compiledRule = Expression.Lambda<Func<string, bool>>(expression, parameter).Compile();

            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
                errMsg += $"\r\nRoutine={MethodBase.GetCurrentMethod().ReflectedType.Name}.{MethodBase.GetCurrentMethod().ToString()}";

            return errMsg;
        }

        /// <summary>
        /// IS becomes param.Equals(condition, CurrentCultureIgnoreCase). Contains, StartsWith and
        /// EndsWith call the string method of that name with the condition as argument, so they
        /// stay case-sensitive. Regex becomes new Regex(condition).IsMatch(param). For example,
        /// EndsWith "degC" is true for "Temp degC" and false for "Temp DEGC".
        /// </summary>
        private static string BuildExpression(MapRuleOperation operation, string targetValue, out Expression expression, out ParameterExpression parameter)
        {
            string errMsg = "";
            expression = null;
            parameter = null;
            try
            {
                parameter = Expression.Parameter(typeof(string), "param");
                var constant = Expression.Constant(targetValue, typeof(string));
                ConstantExpression ignoreCase;
                MethodInfo method;
                // MapRuleOperation defines no equality operator, so this is a reference comparison
                // and the operation must be one of its static instances.
                if (operation != MapRuleOperation.Regex)
                {
                    if (operation == MapRuleOperation.IS)
                    {
                        method = typeof(string).GetMethod("Equals", new[] { typeof(string), typeof(StringComparison) });
                        ignoreCase = Expression.Constant(StringComparison.CurrentCultureIgnoreCase, typeof(StringComparison));
                        expression = Expression.Call(parameter, method, constant, ignoreCase);
                    }
                    else
                    {
                        // Looks up a one-string overload by the operation's name; if none exists,
                        // method is null, Expression.Call throws, and the exception is caught into
                        // the error message.
                        method = typeof(string).GetMethod(operation.ToString(), new[] { typeof(string) });
                        expression = Expression.Call(parameter, method, constant);
                    }
                }
                else
                {
                    // The Regex is constructed inside the expression, so every call of the
                    // compiled delegate builds it again from the pattern.
                    var construct = Expression.New(typeof(Regex).GetConstructor(new[] { typeof(string) }), constant);
                    method = typeof(Regex).GetMethod("IsMatch", new[] { typeof(string) });
                    expression = Expression.Call(construct, method, parameter);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errMsg.Length > 0)
                errMsg += $"\r\nRoutine={MethodBase.GetCurrentMethod().ReflectedType.Name}.{MethodBase.GetCurrentMethod().ToString()}";

            return errMsg;

        }
        public override bool Equals(object obj)
        {
            if (!(obj is MapRule))
            {
                return false;
            }

            var rule = obj as MapRule;
            return Equals(rule);
        }
        public override int GetHashCode()
        {
            // Combines the same two values that Equals compares, so equal rules get equal hashes.
            return this.RuleParameters.RuleCondition.GetHashCode() ^ this.RuleParameters.RuleOperation.ToString().GetHashCode();
        }
        public override string ToString()
        {
            // Reads the names of MatchingPhysicalType and MatchingUnit, so both must be set.
            var op = RuleParameters.RuleOperation.ToString();
            var condition = RuleParameters.RuleCondition;
            var type = MatchingPhysicalType.Name;
            var unit = MatchingUnit.Name;
            return $"Condition '{condition}', Operation: {op.ToString()} => Physical type: {type}, Unit: {unit}";
        }
        /// <summary>
        /// Compares operations by name rather than by reference, and conditions by ordinal string
        /// equality.
        /// </summary>
        public bool Equals(MapRule other)
        {
            return other.RuleParameters.RuleOperation.ToString() == this.RuleParameters.RuleOperation.ToString() &&
                other.RuleParameters.RuleCondition == this.RuleParameters.RuleCondition;
        }
        #endregion
    }
}
