using System.Collections.Generic;
using MsExcel = Microsoft.Office.Interop.Excel;

namespace BelneLia.EDR.Components.ExcelSheet
{
    /// <summary>
    /// Cell helpers of the Excel control: a unit cell gets a drop-down list of the units of its
    /// quantity, read from the range that holds them.
    /// </summary>
    public static class ExcelControlHelper
    {
        /// <summary>
        /// Replaces the cell's validation with a list of the cells in unitRangeList[type]; a cell
        /// whose quantity has no unit range is left as it is.
        /// </summary>
        public static void InsertUnitListToCell(string type, MsExcel.Range cell, Dictionary<string, MsExcel.Range> unitRangeList)
        {
            MsExcel.Range units;
            if (cell == null || unitRangeList == null || type == null || !unitRangeList.TryGetValue(type, out units))
            {
                return;
            }
            cell.Validation.Delete();
            cell.Validation.Add(MsExcel.XlDVType.xlValidateList, Formula1: "=" + AbsoluteAddress(units));
        }

        /// <summary>The range's address as $A$1:$B$2.</summary>
        private static string AbsoluteAddress(MsExcel.Range range)
        {
            return CellAddress(range.Row, range.Column) + ":" + CellAddress(range.Row + range.RowsCount - 1, range.Column + range.ColumnsCount - 1);
        }

        private static string CellAddress(int row, int column)
        {
            string letters = string.Empty;
            for (int c = column; c > 0; c = (c - 1) / 26)
            {
                letters = (char)('A' + (c - 1) % 26) + letters;
            }
            return "$" + letters + "$" + row;
        }
    }
}
