/*
 * Maps values of a struct type, meant for enums, to display strings and back through one
 * caller-supplied dictionary. Missing entries give null in one direction and the configured empty
 * text in the other.
 */
using System.Collections.Generic; 
using System.Linq;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class EnumTranslator<T> where T : struct
    {
        private readonly Dictionary<T, string> _enumStringPairs;
        private readonly string _emptyText;
        private readonly bool _isLimited;
        public EnumTranslator(Dictionary<T, string> pairs, string emptyText = null, bool isLimited = true)
        {
            _enumStringPairs = pairs;
            _emptyText = emptyText;
            _isLimited = isLimited;
        }
        public T? Enum(string s)
        {
            // Null pairs, or text that no entry holds as its value, give null rather than a
            // default enum value.
            if (_enumStringPairs == null || !_enumStringPairs.ContainsValue(s))
            {
                return null;
            }
            // If two keys share the same text, SingleOrDefault throws InvalidOperationException.
            return _enumStringPairs.SingleOrDefault(p => p.Value == s).Key;
        }
        public string StringValue(T? e)
        {
            if (!e.HasValue)
            {
                return _emptyText;
            }
            string str;
            if (!_enumStringPairs.TryGetValue(e.Value, out str))
            {
                return _emptyText;
            }
            return str;
        }
        /// <summary>
        /// Each call builds a new list, and keys and values enumerate in matching order, so index i
        /// here pairs with index i of EnumValues.
        /// </summary>
        public List<string> StringValues
        {
            get
            {
                return _enumStringPairs.Values.ToList();
            }
        }
        public List<T> EnumValues
        {
            get
            {
                return _enumStringPairs.Keys.ToList();
            }
        }
    }
}
