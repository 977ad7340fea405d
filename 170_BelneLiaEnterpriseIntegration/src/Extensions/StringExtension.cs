/*
 * String helpers for digit-only checks and parsing, null-or-empty tests, null-tolerant ToString
 * and truncation to a length.
 */
using System;
using System.Text.RegularExpressions;

namespace BelneLia.Enterprise.Integration.Extensions
{
    public static class StringExtension
    {
        /// <summary>
        /// The pattern matches any character that is not an ASCII digit, so IsNumeric is true only
        /// when the trimmed text contains none.
        /// </summary>
        private static Regex regexIdPattern = new Regex(NUMERICPATTERN);
        private const string NUMERICPATTERN = @"[^0-9]";

        public static bool IsNumeric(this string @string)
        {
            return !@string.IsNullOrEmpty() &&
                regexIdPattern.IsMatch(@string.Trim()) == false;
        }


        /// <summary>
        /// Returns -1 when the text is not all digits or does not fit in Int32: "42" gives 42, "-5"
        /// gives -1 because '-' is not a digit, and "99999999999" gives -1.
        /// </summary>
        public static int ToNumber(this string @string)
        {
            var result = 0;
            var success = false;

            if (@string.IsNumeric())
            {
                success = Int32.TryParse(@string, out result);
            }

            return success
                ? result
                : -1;
        }


        public static bool IsNullOrEmpty(this string @string)
        {
            return string.IsNullOrEmpty(@string);
        }


        public static string ToStringOrEmpty(this object @object)
        {
            return @object != null
                ? @object.ToString()
                : string.Empty;
        }


        /// <summary>
        /// Text of length or shorter is returned as is, so "abc" with length 5 stays "abc".
        /// </summary>
        public static string Truncate(this string text, int length)
        {
            if (text.Length > length)
            {
                text = text.Substring(0, length);
            }

            return text;
        }

    }
}
