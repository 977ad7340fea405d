// Stand-in for the Microsoft.Office.Interop.Excel Range members about its place on the sheet (Top, Left,
// Width, Height in points, every column 48 points wide and every row 15 high), its ends (End, EntireRow),
// formulas (a formula is kept as text; the stand-in computes nothing), displayed text, locking, borders,
// comments and formats, data validation and searching for cells formatted like Application.FindFormat.
using System;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Range
    {
        private readonly Borders _borders = new Borders();
        private readonly Validation _validation = new Validation();

        public double Left { get { return (Column - 1) * 48.0; } }
        public double Top { get { return (Row - 1) * 15.0; } }
        public double Width { get { return ColumnsCount * 48.0; } }
        public double Height { get { return RowsCount * 15.0; } }

        public Range EntireRow { get { return new Range(_ws, Row, 1, RowsCount, int.MaxValue); } }

        public Range get_Offset(object RowOffset = null, object ColumnOffset = null)
        {
            return new Range(_ws, Row + Convert.ToInt32(RowOffset ?? 0), Column + Convert.ToInt32(ColumnOffset ?? 0), RowsCount, ColumnsCount);
        }

        /// <summary>Like Ctrl+arrow: the last filled cell before a blank, or the next filled one after blanks.</summary>
        public Range get_End(XlDirection Direction)
        {
            int dr = Direction == XlDirection.xlDown ? 1 : Direction == XlDirection.xlUp ? -1 : 0;
            int dc = Direction == XlDirection.xlToRight ? 1 : Direction == XlDirection.xlToLeft ? -1 : 0;
            Func<int, int, bool> filled = (r, c) => { Range cell; return _ws.CellMap.TryGetValue(Tuple.Create(r, c), out cell) && cell.Value2 != null; };
            int row = Row, col = Column;
            bool startFilled = filled(row, col) && filled(row + dr, col + dc);
            while (row + dr >= 1 && col + dc >= 1 && row + dr <= 1048576 && col + dc <= 16384)
            {
                if (startFilled ? !filled(row + dr, col + dc) : filled(row + dr, col + dc))
                {
                    if (!startFilled) { row += dr; col += dc; }
                    break;
                }
                row += dr; col += dc;
                if (!startFilled && _ws.CellMap.Keys.All(k => dr != 0 ? k.Item1 * dr < row * dr : k.Item2 * dc < col * dc))
                    break;
            }
            return _ws.Cells[row, col];
        }

        public RangeEnds End { get { return new RangeEnds(this); } }

        public dynamic Formula { get; set; }
        public dynamic FormulaR1C1 { get { return Formula; } set { Formula = value; } }
        public dynamic FormulaArray { get { return Formula; } set { Formula = value; HasArray = value != null; } }
        public dynamic HasArray { get; private set; }
        public dynamic HasFormula { get { return Formula is string && ((string)Formula).StartsWith("="); } }
        public Range CurrentArray { get { return this; } }

        public dynamic Text { get { return Value2 is Array ? null : Convert.ToString(Value2); } }

        public dynamic Locked { get; set; } = true;

        public Borders Borders { get { return _borders; } }

        public Validation Validation { get { return _validation; } }

        public object ClearComments()
        {
            foreach (Range cell in _ws.CellMap.Values.Where(Contains).Concat(new[] { this }))
                cell.CommentText = null;
            return true;
        }

        public object ClearFormats()
        {
            foreach (Range cell in _ws.CellMap.Values.Where(Contains).Concat(new[] { this }))
            {
                cell.Interior.Color = null;
                cell.Font.Color = null;
                cell.NumberFormat = null;
            }
            return true;
        }

        /// <summary>With SearchFormat, the next cell (after After, by rows) whose fill is Application.FindFormat's.</summary>
        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null,
            XlSearchDirection SearchDirection = XlSearchDirection.xlNext, object MatchCase = null, object MatchByte = null, object SearchFormat = null)
        {
            Application app = Application.Instances.FirstOrDefault(a => a.Workbooks.Any(wb => wb.Worksheets.Contains(_ws)));
            object color = app != null && true.Equals(SearchFormat) ? app.FindFormat.Interior.Color : null;
            string what = What is System.Reflection.Missing ? null : Convert.ToString(What);
            var cells = _ws.CellMap.Values.Where(Contains)
                .Where(c => (color == null || Equals(c.Interior.Color, color)) && (what == null || Convert.ToString(c.Value2).Contains(what)))
                .OrderBy(c => c.Row).ThenBy(c => c.Column).ToList();
            if (cells.Count == 0)
                return null;
            var after = After as Range;
            if (SearchDirection == XlSearchDirection.xlPrevious)
                cells.Reverse();
            if (after == null)
                return cells[0];
            int i = cells.FindIndex(c => c.Row == after.Row && c.Column == after.Column);
            return cells[(i + 1) % cells.Count];
        }
    }

    public class RangeEnds
    {
        private readonly Range _range;
        internal RangeEnds(Range range) { _range = range; }
        public Range this[XlDirection Direction] { get { return _range.get_End(Direction); } }
    }

    public partial class Border
    {
        public object Weight { get; set; }
        public object Color { get; set; } = 0;
    }

    /// <summary>The data validation of a range: its type and list or formula, and the error it shows.</summary>
    public class Validation
    {
        public XlDVType? Type { get; private set; }
        public object Formula1 { get; private set; }
        public object Formula2 { get; private set; }
        public string ErrorMessage { get; set; }
        public bool ShowError { get; set; }
        public string InputMessage { get; set; }
        public bool ShowInput { get; set; }

        public void Add(XlDVType Type, object AlertStyle = null, object Operator = null, object Formula1 = null, object Formula2 = null)
        {
            if (this.Type != null)
                throw new System.Runtime.InteropServices.COMException("The range already has a validation.");
            this.Type = Type;
            this.Formula1 = Formula1;
            this.Formula2 = Formula2;
        }

        public void Delete()
        {
            Type = null;
            Formula1 = Formula2 = null;
        }
    }

    public partial class CellFormat
    {
        public CellFormat Interior { get { return this; } }

        public void Clear()
        {
            Color = null;
        }
    }
}
