// Stand-in for the UsedRange of Microsoft.Office.Interop.Excel's Worksheet: from A1 (as Excel reports a
// sheet whose data starts there) to the last row and column holding a value. Like Excel, its Value2 reads
// as a one-based two-dimensional array (a copy taken when UsedRange is read).
using System;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Worksheet
    {
        public Range UsedRange
        {
            get
            {
                var filled = CellMap.Values.Where(c => c.Value2 != null).ToList();
                if (filled.Count == 0)
                    return Cells[1, 1];
                int rows = filled.Max(c => c.Row), columns = filled.Max(c => c.Column);
                Range used = get_Range(Cells[1, 1], Cells[rows, columns]);
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { rows, columns }, new[] { 1, 1 });
                foreach (Range cell in filled.Where(c => c.Row <= rows && c.Column <= columns))
                    values[cell.Row, cell.Column] = cell.Value2;
                used.Value2 = values;
                return used;
            }
        }
    }
}
