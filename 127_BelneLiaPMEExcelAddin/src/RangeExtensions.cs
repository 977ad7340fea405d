using System.Text;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin
{
    /// <summary>
    /// Address and overlap helpers on Excel ranges.
    /// </summary>
    public static class RangeExtensions
    {
        /// <summary>
        /// The absolute A1 address of the range on its sheet, for example "$B$2:$C$5" ("$B$2" for one cell).
        /// </summary>
        public static string GetAddress(this Range range)
        {
            if (range.Row == 1 && range.RowsCount >= 1048576)
                return "$" + ColumnLetters(range.Column) + ":$" + ColumnLetters(range.Column + range.ColumnsCount - 1);
            string first = "$" + ColumnLetters(range.Column) + "$" + range.Row;
            if (range.RowsCount == 1 && range.ColumnsCount == 1)
                return first;
            return first + ":$" + ColumnLetters(range.Column + range.ColumnsCount - 1) + "$" + (range.Row + range.RowsCount - 1);
        }

        /// <summary>
        /// The address as shown to the user, without "$": "B2:C5"; a whole column shows as "B:B".
        /// </summary>
        public static string GetDisplayAddress(this Range range)
        {
            return range.GetAddress().Replace("$", "");
        }

        /// <summary>
        /// The cells both ranges share, or null when they do not overlap.
        /// </summary>
        public static Range Intersect(this Range range, Range other)
        {
            return RangeReference.ExcelApplication.Intersect(range, other);
        }

        private static string ColumnLetters(int column)
        {
            var letters = new StringBuilder();
            for (; column > 0; column = (column - 1) / 26)
                letters.Insert(0, (char)('A' + (column - 1) % 26));
            return letters.ToString();
        }
    }
}
