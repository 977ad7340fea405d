using System;
using System.Collections;
using System.Globalization;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Sorts the cells of a scroll area field: numbers by value before text, text alphabetically, empty cells last.
    /// A cell value that is a variable is compared by its value.
    /// </summary>
    public class FieldSortComparer : IComparer
    {
        /// <summary>The field whose cells are sorted.</summary>
        public MMScrollAreaField MMField { get; set; }

        public int Compare(object x, object y)
        {
            string a = Text(x), b = Text(y);
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
                return string.IsNullOrEmpty(a) ? (string.IsNullOrEmpty(b) ? 0 : 1) : -1;
            double da, db;
            bool na = double.TryParse(a, NumberStyles.Float, CultureInfo.CurrentCulture, out da);
            bool nb = double.TryParse(b, NumberStyles.Float, CultureInfo.CurrentCulture, out db);
            if (na && nb)
                return da.CompareTo(db);
            if (na != nb)
                return na ? -1 : 1;
            return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }

        private static string Text(object value)
        {
            var property = value == null ? null : value.GetType().GetProperty("Value");
            object inner = property != null && property.GetIndexParameters().Length == 0 ? property.GetValue(value, null) : value;
            return inner == null ? null : Convert.ToString(inner, CultureInfo.CurrentCulture);
        }
    }
}
