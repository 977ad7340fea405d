// Stand-in for the Microsoft.Office.Interop.Excel members the ASWXL add-in (036) calls: the
// Item/_Default accessors, addresses, areas, merging, cut/copy/insert/delete of cells, styles,
// sheet protection and type, and the application's calculation and event switches. Cells keep their
// values in the in-memory sheet; formatting calls only record their setting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlCalculationState { xlDone = 0, xlCalculating = 1, xlPending = 2 }
    public enum XlRunAutoMacro { xlAutoOpen = 1, xlAutoClose = 2, xlAutoActivate = 3, xlAutoDeactivate = 4 }
    public enum XlSheetType { xlWorksheet = -4167, xlChart = -4109, xlDialogSheet = -4116 }
    public enum XlPasteType { xlPasteAll = -4104, xlPasteValues = -4163, xlPasteFormats = -4122 }
    public enum XlPasteSpecialOperation { xlPasteSpecialOperationNone = -4142 }
    public enum XlDeleteShiftDirection { xlShiftToLeft = -4159, xlShiftUp = -4162 }

    public partial class Application
    {
        private XlCalculation _calculation = XlCalculation.xlCalculationAutomatic;
        private readonly Charts _charts = new Charts();

        public XlCalculation Calculation { get { return _calculation; } set { _calculation = value; } }
        public XlCalculationState CalculationState { get { return XlCalculationState.xlDone; } }
        public Charts Charts { get { return _charts; } }
        public object CutCopyMode { get; set; }
        public Microsoft.Office.Core.CommandBars CommandBars { get; } = new Microsoft.Office.Core.CommandBars();
        public bool EnableEvents { get; set; } = true;
        public void Undo() { }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range a = Cell1 as Range;
            return a == null ? ((Worksheet)ActiveSheet).Range[Cell1, Cell2] : Cell2 == null ? a : a.Worksheet.get_Range(a, Cell2);
        }

        /// <summary>The smallest block holding all the ranges (all on one sheet).</summary>
        public Range Union(Range Arg1, Range Arg2, params object[] more)
        {
            List<Range> all = new List<Range> { Arg1, Arg2 };
            all.AddRange(more.OfType<Range>());
            int top = all.Min(r => r.Row), left = all.Min(r => r.Column);
            int bottom = all.Max(r => r.Row + r.RowsCount - 1), right = all.Max(r => r.Column + r.ColumnsCount - 1);
            return Arg1.Worksheet.get_Range(Arg1.Worksheet.Cells[top, left], Arg1.Worksheet.Cells[bottom, right]);
        }
    }

    public partial class Workbook
    {
        private readonly Styles _styles = new Styles();
        public Styles Styles { get { return _styles; } }
        public int CalculationVersion { get { return 0; } }
        public void RunAutoMacros(XlRunAutoMacro Which) { }
    }

    public partial class Worksheet
    {
        public bool ProtectContents { get; set; }
        public XlSheetType Type { get { return XlSheetType.xlWorksheet; } }
        public Range Rows { get { return Cells.Rows; } }

        /// <summary>One-based position of the sheet in its workbook.</summary>
        public int Index
        {
            get { Workbook wb = Parent as Workbook; return wb == null ? 1 : wb.Worksheets.IndexOf(this) + 1; }
        }
    }

    public partial class Window
    {
        public int Hwnd { get { return 0; } }
        public object Activate() { return true; }
    }

    public partial class Comment
    {
        public void Delete() { if (Owner != null) Owner.ClearNotes(); }
    }

    public partial class Range
    {
        private object _style = "Normal";
        private bool _merged;

        public Application Application { get { Workbook wb = _ws.Parent as Workbook; return wb == null ? null : wb.Application; } }
        public object Parent { get { return _ws; } }
        public Areas Areas { get { return new Areas(this); } }
        public Range CurrentRegion { get { return this; } }
        public object Style { get { return _style; } set { _style = value; } }
        public object MergeCells { get { return _merged; } set { _merged = Convert.ToBoolean(value); } }
        public object VerticalAlignment { get; set; }
        public object WrapText { get; set; }

        public Range get_Item(object RowIndex, object ColumnIndex = null) { return ColumnIndex == null ? this[RowIndex] : this[RowIndex, ColumnIndex]; }
        public Range get__Default(object RowIndex = null, object ColumnIndex = null) { return get_Item(RowIndex, ColumnIndex); }
        public Range get_Range(object Cell1, object Cell2 = null) { return _ws.get_Range(Cell1, Cell2 ?? Cell1); }

        /// <summary>The A1 address, $-absolute unless told otherwise; External adds the workbook and sheet names, as Excel does: '[Book]Sheet'!A1.</summary>
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            bool rowAbs = !(RowAbsolute is bool) || (bool)RowAbsolute, colAbs = !(ColumnAbsolute is bool) || (bool)ColumnAbsolute;
            Func<int, int, string> cell = (r, c) => (colAbs ? "$" : "") + ColumnLetters(c) + (rowAbs ? "$" : "") + r;
            string address = cell(Row, Column);
            if (RowsCount > 1 || ColumnsCount > 1)
                address += ":" + cell(Row + RowsCount - 1, Column + ColumnsCount - 1);
            Workbook wb = _ws.Parent as Workbook;
            return External is bool && (bool)External ? "'" + ((wb == null ? "" : "[" + wb.Name + "]") + _ws.Name).Replace("'", "''") + "'!" + address : address;
        }

        public string get_AddressLocal(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            return get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo);
        }

        private static string ColumnLetters(int column)
        {
            string s = string.Empty;
            for (; column > 0; column = (column - 1) / 26)
                s = (char)('A' + (column - 1) % 26) + s;
            return s;
        }

        public object Merge(object Across = null) { _merged = true; return true; }
        public object ClearNotes() { foreach (Range c in this) c.CommentText = null; return true; }
        public object ClearOutline() { return true; }
        public object AutoFormat(XlRangeAutoFormat Format = XlRangeAutoFormat.xlRangeAutoFormatClassic1, object Number = null, object Font = null, object Alignment = null, object Border = null, object Pattern = null, object Width = null) { return true; }
        public object BorderAround(object LineStyle = null, XlBorderWeight Weight = XlBorderWeight.xlThin, XlColorIndex ColorIndex = XlColorIndex.xlColorIndexAutomatic, object Color = null) { return true; }
        public Range FindNext(object After = null) { return null; }

        public object Replace(object What, object Replacement, object LookAt = null, object SearchOrder = null, object MatchCase = null, object MatchByte = null, object SearchFormat = null, object ReplaceFormat = null)
        {
            foreach (Range c in _ws.CellMap.Values.Where(Contains).ToList())
                if (c.Value2 is string)
                    c.Value2 = ((string)c.Value2).Replace(Convert.ToString(What), Convert.ToString(Replacement));
            return true;
        }

        /// <summary>Copies the values to the destination's top-left cell (or the application's clipboard range).</summary>
        public object Copy(object Destination = null)
        {
            Range dest = Destination as Range;
            if (dest == null)
            {
                Application app = Application;
                if (app != null) app.CutCopyMode = this;
                return true;
            }
            foreach (Range c in _ws.CellMap.Values.Where(Contains).ToList())
                dest.Worksheet.Cells[dest.Row + c.Row - Row, dest.Column + c.Column - Column].Value2 = c.Value2;
            return true;
        }

        public object Cut(object Destination = null)
        {
            Copy(Destination);
            if (Destination is Range)
                foreach (Range c in _ws.CellMap.Values.Where(Contains).ToList())
                    if (!((Range)Destination).Contains(c)) c.Value2 = null;
            return true;
        }

        /// <summary>Pastes the values last copied (formats are not kept by this stand-in).</summary>
        public object PasteSpecial(XlPasteType Paste = XlPasteType.xlPasteAll, XlPasteSpecialOperation Operation = XlPasteSpecialOperation.xlPasteSpecialOperationNone, object SkipBlanks = null, object Transpose = null)
        {
            Application app = Application;
            Range source = app == null ? null : app.CutCopyMode as Range;
            if (source != null && Paste != XlPasteType.xlPasteFormats)
                source.Copy(this);
            return true;
        }

        /// <summary>Shifts the cells below (or to the right) on by this range's size and empties it.</summary>
        public object Insert(object Shift = null, object CopyOrigin = null)
        {
            bool right = Shift is XlInsertShiftDirection && (XlInsertShiftDirection)Shift == XlInsertShiftDirection.xlShiftToRight;
            MoveCells(right ? 0 : RowsCount, right ? ColumnsCount : 0, c => right ? c.Column >= Column && c.Row >= Row && c.Row < Row + RowsCount
                                                                                  : c.Row >= Row && c.Column >= Column && c.Column < Column + ColumnsCount);
            return true;
        }

        /// <summary>Empties the range and pulls the cells below (or to the right) into it.</summary>
        public object Delete(object Shift = null)
        {
            bool left = Shift is XlDeleteShiftDirection && (XlDeleteShiftDirection)Shift == XlDeleteShiftDirection.xlShiftToLeft;
            ClearContents();
            MoveCells(left ? 0 : -RowsCount, left ? -ColumnsCount : 0, c => left ? c.Column > Column && c.Row >= Row && c.Row < Row + RowsCount
                                                                                  : c.Row > Row && c.Column >= Column && c.Column < Column + ColumnsCount);
            return true;
        }

        private void MoveCells(int rows, int columns, Func<Range, bool> moves)
        {
            List<Range> moving = _ws.CellMap.Values.Where(moves).ToList();
            foreach (Range c in moving) _ws.CellMap.Remove(Tuple.Create(c.Row, c.Column));
            foreach (Range c in moving)
            {
                c.Row += rows;
                c.Column += columns;
                _ws.CellMap[Tuple.Create(c.Row, c.Column)] = c;
            }
        }
    }

    /// <summary>The blocks of a range (a stand-in range is always one block).</summary>
    public class Areas : IEnumerable
    {
        private readonly Range _range;
        internal Areas(Range range) { _range = range; }
        public int Count { get { return 1; } }
        public Range this[int Index] { get { return _range; } }
        public IEnumerator GetEnumerator() { yield return _range; }
    }
}

namespace Microsoft.Office.Interop.Excel
{
    public partial class Borders
    {
        /// <summary>Setting a colour sets it on every border.</summary>
        public object Color { get { return this[XlBordersIndex.xlEdgeTop].Color; } set { foreach (XlBordersIndex i in System.Enum.GetValues(typeof(XlBordersIndex))) this[i].Color = value; } }
    }
}

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A form button drawn on a sheet (the selection when the user picks one).</summary>
    public class Button
    {
        public string Caption { get; set; }
        public string OnAction { get; set; }
    }

    /// <summary>The pictures placed on a sheet; Insert records the file placed.</summary>
    public class Pictures : List<string>
    {
        public object Insert(string Filename, object Converter = null) { Add(Filename); return Filename; }
    }

    public partial class Worksheet
    {
        private readonly Pictures _pictures = new Pictures();
        private readonly ChartObjects _chartObjects = new ChartObjects();
        /// <summary>The charts embedded in the sheet.</summary>
        public object ChartObjects(object Index = null) { return _chartObjects; }
        public object Pictures(object Index = null) { return _pictures; }
    }
}
