using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // A grid selection copied to the clipboard (the grid itself is WPF: its copy's two steps are called as the copy calls them).
    public class GridControlClipboardHelperTests
    {
        [Fact]
        public void CopiedSelectionKeepsItsColumnsAndStartsAtRowZero()
        {
            // The CSV form of a quoted header row and a value that holds a comma: each stays one field.
            string csv = GridControlClipboardHelper.GenerateCsvFormatContent("\"Flow, mass\"\tT\r\n1,5\t2");
            Assert.Equal("\"Flow, mass\",T\r\n\"1,5\",2", csv);

            // Cells of grid rows 3 and 4, copied without a header: the ZALDETIA cells start at row 0.
            List<IGridCellData> cells = new[] { new[] { 3, 2 }, new[] { 3, 3 }, new[] { 4, 2 } }
                .Select(c => (IGridCellData)new CxsGridCellData { RowIndex = c[0], ColumnIndex = c[1] }).ToList();
            typeof(GridControlClipboardHelper).GetMethod("FixRowAndColumnIndexes", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { cells });
            Assert.Equal(new[] { "0,0", "0,1", "1,0" }, cells.Select(c => c.RowIndex + "," + c.ColumnIndex));
        }
    }
}
