namespace BelneLia.PME.ExcelAddin
{
    /// <summary>
    /// Small string helpers for addresses and query parameters.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// The text with every occurrence of part removed: Remove("$A$1", "$") gives "A1".
        /// </summary>
        public static string Remove(string text, string part)
        {
            return string.IsNullOrEmpty(text) ? text : text.Replace(part, string.Empty);
        }

        /// <summary>
        /// The text without one enclosing pair of marks: RemoveSurrounding("'My Sheet'", "'") gives "My Sheet".
        /// </summary>
        public static string RemoveSurrounding(string text, string mark)
        {
            if (text != null && text.Length >= 2 * mark.Length && text.StartsWith(mark) && text.EndsWith(mark))
                return text.Substring(mark.Length, text.Length - 2 * mark.Length);
            return text;
        }

        /// <summary>
        /// A query text longer than one 255-character parameter, as string pieces joined with
        /// ||, each a quoted literal (quotes doubled); quoted is false when the caller adds the
        /// outer quotes itself, so the first and last quote are left off.
        /// </summary>
        public static string ParseQuery(string query, bool quoted)
        {
            var pieces = new System.Collections.Generic.List<string>();
            for (int i = 0; i < query.Length; i += 250)
                pieces.Add(query.Substring(i, System.Math.Min(250, query.Length - i)).Replace("'", "''"));
            string joined = string.Join("' || '", pieces);
            return quoted ? "'" + joined + "'" : joined;
        }
    }
}
