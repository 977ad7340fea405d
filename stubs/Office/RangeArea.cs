// Stand-in for the Microsoft.Office.Interop.Excel Range members that work on its area: rows, columns,
// count, resizing, the n-th cell, clearing, selecting, naming and the Value property.
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Range
    {
        /// <summary>What Count counts: 0 cells, 1 rows, 2 columns.</summary>
        private int _countOf;

        public int Count
        {
            get { return _countOf == 1 ? RowsCount : _countOf == 2 ? ColumnsCount : unchecked(RowsCount * ColumnsCount); }
        }

        public Range Rows { get { return new Range(_ws, Row, Column, RowsCount, ColumnsCount) { _countOf = 1 }; } }

        public Range Columns { get { return new Range(_ws, Row, Column, RowsCount, ColumnsCount) { _countOf = 2 }; } }

        public Range EntireColumn { get { return new Range(_ws, 1, Column, int.MaxValue, ColumnsCount); } }

        /// <summary>The n-th cell (one-based), counting along rows first.</summary>
        [System.Runtime.CompilerServices.IndexerName("Cell")]
        public Range this[object index]
        {
            get
            {
                int i = System.Convert.ToInt32(index) - 1;
                return this[i / ColumnsCount + 1, i % ColumnsCount + 1];
            }
        }

        /// <summary>The Resize[rows, columns] property: this range's top-left cell made that big.</summary>
        public RangeResize Resize { get { return new RangeResize(this); } }

        public Range get_Resize(object RowSize = null, object ColumnSize = null)
        {
            return new Range(_ws, Row, Column, RowSize == null ? RowsCount : System.Convert.ToInt32(RowSize), ColumnSize == null ? ColumnsCount : System.Convert.ToInt32(ColumnSize));
        }

        internal bool Contains(Range cell)
        {
            return cell.Row >= Row && cell.Column >= Column && cell.Row - Row < RowsCount && cell.Column - Column < ColumnsCount;
        }

        public object ClearContents()
        {
            foreach (Range cell in _ws.CellMap.Values.Where(Contains))
                cell.Value2 = null;
            return true;
        }

        /// <summary>Clears values, comments and formats.</summary>
        public object Clear()
        {
            foreach (var key in _ws.CellMap.Where(c => Contains(c.Value)).Select(c => c.Key).ToList())
                _ws.CellMap.Remove(key);
            return true;
        }

        public object Select()
        {
            var wb = _ws.Parent as Workbook;
            if (wb != null)
                wb.Application.Selection = this;
            return true;
        }

        /// <summary>Setting a name defines it for this range, so the sheet's Range[name] finds it.</summary>
        public object Name
        {
            get { return _ws.Names.FirstOrDefault(n => n.Value == this).Key; }
            set { _ws.Names[System.Convert.ToString(value)] = this; }
        }

        public dynamic Value
        {
            get { return Value2; }
            set { Value2 = value; }
        }
    }

    public class RangeResize
    {
        private readonly Range _range;

        internal RangeResize(Range range) { _range = range; }

        public Range this[object RowSize, object ColumnSize]
        {
            get { return _range.get_Resize(RowSize, ColumnSize); }
        }
    }

    public partial class CellFormat
    {
        public object Bold { get; set; }

        /// <summary>The colour as an index into Excel's palette.</summary>
        public object ColorIndex { get; set; }
    }
}
