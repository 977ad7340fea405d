/*
 * Translates a nullable enum value to its text in one direction only, returning a fixed empty text
 * when the value is null or has no entry.
 */
using System;
using System.Collections.Generic;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class EnumTranslatorOneWay<T> where T : struct
    {
        private readonly Dictionary<T, string> _enumStringPairs;
        private readonly string _emptyText;
        public EnumTranslatorOneWay(Dictionary<T, string> pairs, string emptyText)
        {
            // Rejecting null here lets StringValue call TryGetValue without a null check.
            if (pairs == null)
            {
                throw new ArgumentNullException("pairs");
            }
            _enumStringPairs = pairs;
            _emptyText = emptyText;
        }
        public string StringValue(T? e)
        {
            if (!e.HasValue)
            {
                return _emptyText;
            }
            string t;
            if (!_enumStringPairs.TryGetValue(e.Value, out t))
            {
                return _emptyText;
            }
            return t;
        }
    }
}
