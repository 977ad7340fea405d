// Stand-in for the Offset[row, column] property of Microsoft.Office.Interop.Excel's Range.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Offset[row, column] property of a range: the cell that many rows and columns away (zero-based).</summary>
    public class RangeOffsets
    {
        private readonly Range _range;

        internal RangeOffsets(Range range) { _range = range; }

        public Range this[object RowOffset, object ColumnOffset]
        {
            get { return _range.Worksheet.Cells[_range.Row + System.Convert.ToInt32(RowOffset), _range.Column + System.Convert.ToInt32(ColumnOffset)]; }
        }
    }

    public partial class Range
    {
        public RangeOffsets Offset { get { return new RangeOffsets(this); } }
    }
}
