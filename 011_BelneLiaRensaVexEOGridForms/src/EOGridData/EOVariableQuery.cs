using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// A sheet query as the variable query dialog writes it: conditions such as "VALUE >= 300",
    /// "IsModified(VALUE)" or "InObjective(OBJ1)", joined by AND, OR, NOT and brackets, e.g.
    /// "NAME = T1 OR ( VALUE > 2 AND NOT IsModified(SPEC) )". An empty query matches every row.
    /// </summary>
    public class EOVariableQuery
    {
        private readonly List<string> _tokens;
        private int _position;
        private XElement _row;

        private EOVariableQuery(List<string> tokens)
        {
            _tokens = tokens;
        }

        public static EOVariableQuery Parse(string queryString)
        {
            var tokens = Regex.Matches(queryString ?? string.Empty, @"\(|\)|<>|<=|>=|=|<|>|[^\s()<>=]+")
                .Cast<Match>().Select(m => m.Value).ToList();
            return new EOVariableQuery(tokens);
        }

        /// <summary>
        /// Throws FormatException when the query does not follow the grammar above.
        /// </summary>
        public bool IsMatch(XElement row)
        {
            if (_tokens.Count == 0)
                return true;
            _row = row;
            _position = 0;
            bool result = ParseOr();
            if (_position != _tokens.Count)
                throw new FormatException("Unexpected '" + _tokens[_position] + "' in query.");
            return result;
        }

        private string Peek() { return _position < _tokens.Count ? _tokens[_position] : null; }

        private string Next()
        {
            var token = Peek();
            if (token == null)
                throw new FormatException("Incomplete query.");
            _position++;
            return token;
        }

        private bool IsKeyword(string keyword)
        {
            return string.Equals(Peek(), keyword, StringComparison.OrdinalIgnoreCase);
        }

        private bool ParseOr()
        {
            bool result = ParseAnd();
            while (IsKeyword("OR"))
            {
                Next();
                result = ParseAnd() | result;
            }
            return result;
        }

        private bool ParseAnd()
        {
            bool result = ParseNot();
            while (IsKeyword("AND"))
            {
                Next();
                result = ParseNot() & result;
            }
            return result;
        }

        private bool ParseNot()
        {
            if (IsKeyword("NOT"))
            {
                Next();
                return !ParseNot();
            }
            return ParseCondition();
        }

        private bool ParseCondition()
        {
            var first = Next();
            if (first == "(")
            {
                bool inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (Peek() == "(")
            {
                Next();
                var argument = Next();
                Expect(")");
                if (string.Equals(first, "IsModified", StringComparison.OrdinalIgnoreCase))
                    return EOVariablePageWrapper.IsModified(_row, argument);
                if (string.Equals(first, "InObjective", StringComparison.OrdinalIgnoreCase))
                    return (((string)_row.Attribute("OBJECTIVE")) ?? string.Empty).Split(',').Contains(argument, StringComparer.OrdinalIgnoreCase);
                throw new FormatException("Unknown function '" + first + "' in query.");
            }
            var op = Next();
            var right = Next();
            return Compare(EOVariablePageWrapper.GetText(_row, first.ToUpperInvariant()), op, right);
        }

        private void Expect(string token)
        {
            if (Next() != token)
                throw new FormatException("'" + token + "' expected in query.");
        }

        /// <summary>
        /// Numbers compare as numbers, anything else as text ignoring case. A missing field matches
        /// only "&lt;&gt;".
        /// </summary>
        private static bool Compare(string left, string op, string right)
        {
            if (left == null)
                return op == "<>";
            double l, r;
            int c = double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out l) && double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out r)
                ? l.CompareTo(r)
                : string.Compare(left, right, StringComparison.OrdinalIgnoreCase);
            switch (op)
            {
                case "=": return c == 0;
                case "<>": return c != 0;
                case "<": return c < 0;
                case "<=": return c <= 0;
                case ">": return c > 0;
                case ">=": return c >= 0;
                default: throw new FormatException("Unknown operator '" + op + "' in query.");
            }
        }
    }
}
