/*
 * A closed set of five rule operations. The private constructor means only the static instances
 * exist; ToString returns the stored name, and GetValidOperations lists all five so they can be
 * looked up by name.
 */
using System;

namespace BelneLia.DORBEREX
{
    public sealed class MapRuleOperation
    {
        private readonly string _value;
        public string Value
        {
            get { return this._value; }
        }

        private MapRuleOperation(string operation)
        {
            this._value = operation;
        }

        /// <summary>
        /// For Contains, StartsWith and EndsWith, the name is also the string method that
        /// BuildExpression looks up by reflection, so changing it breaks those rules.
        /// </summary>
        public static readonly MapRuleOperation Contains = new MapRuleOperation("Contains");

        public static readonly MapRuleOperation StartsWith = new MapRuleOperation("StartsWith");

        public static readonly MapRuleOperation EndsWith = new MapRuleOperation("EndsWith");

        public static readonly MapRuleOperation Regex = new MapRuleOperation("Regex");

        public static readonly MapRuleOperation IS = new MapRuleOperation("IS");
        public override string ToString()
        {
            return Value;
        }

        public static MapRuleOperation[] GetValidOperations()
        {
            return new[]
            {
                               MapRuleOperation.Contains,
                               MapRuleOperation.StartsWith,
                               MapRuleOperation.EndsWith,
                               MapRuleOperation.Regex,
                               MapRuleOperation.IS
                           };
        }
    }
}
