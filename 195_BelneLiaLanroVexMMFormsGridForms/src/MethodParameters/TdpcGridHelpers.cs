using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// Helpers to convert the double value and text value.
    /// </summary>
    internal static class TdpcGridHelpers
    {
        /// <summary>
        /// Extracts the double value from a user input, to be more flexible. 
        /// For example, User input is "900000       poise".
        /// </summary>
        /// <param name="text">The text expecting to extract the double value.</param>
        /// <param name="useInvariantCulture">Indicating if the invariant culture to be used.</param>
        /// <returns>The extracted double value.</returns>
        public static double? ExtractDoubleValue(string text, bool useInvariantCulture = true)
        {
            // Null, empty or whitespace-only text gives null.
            if (!string.IsNullOrWhiteSpace(text))
            {
                double parsedValue;
                // Whole text is tried first, so plain numbers such as "1e5" are taken as they are.
                if (TryParseDoubleInputCulture(text, out parsedValue, useInvariantCulture))
                {
                    return parsedValue;
                }

                // Otherwise only the part before the first space or tab is parsed: "900000
                // poise" gives 900000. Text that starts with a space is trimmed first, so the
                // index is then positive.
                text = text.Trim();
                var spaceIndex = text.IndexOfAny(new[] { ' ', '\t' });
                if (spaceIndex > 0 && TryParseDoubleInputCulture(text.Substring(0, spaceIndex), out parsedValue, useInvariantCulture))
                {
                    return parsedValue;
                }
            }

            return null;
        }

        /// <summary>
        /// Extracts the text following the leading value in a user input. 
        /// For example, User input is "900000       poise".
        /// </summary>
        /// <param name="text">The text expecting to extract the data bank value.</param>
        /// <returns>The extracted data bank value.</returns>
        public static string ExtracDBValue(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                double parsedValue;
                // This check uses the current culture and default styles, unlike
                // ExtractDoubleValue, so a plain number gives null here, meaning no text follows
                // it.
                if (double.TryParse(text, out parsedValue))
                {
                    return null;
                }

                text = text.Trim();
                var spaceIndex = text.IndexOfAny(new[] { ' ', '\t' });
                // The text after the first space or tab, trimmed, is returned: "900000
                // poise" gives "poise". A single word with no space gives null.
                if (spaceIndex > 0)
                {
                    var dbValue = text.Substring(spaceIndex + 1);
                    return dbValue.Trim();
                }
            }
            return null;
        }

        private static bool TryParseDoubleInputCulture(string textToTry, out double triedDoubleValue, bool useInvariantCulture = true)
        {
            if (useInvariantCulture)
            {
                // NumberStyles.Any permits thousands separators, currency symbols and parentheses,
                // so "(1,000)" parses as -1000.
                return double.TryParse(textToTry, NumberStyles.Any, CultureInfo.InvariantCulture, out triedDoubleValue);
            }

            return double.TryParse(textToTry, out triedDoubleValue);
        }
    }
}
