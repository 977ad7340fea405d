// Stand-in for Microsoft.Office.Interop.Excel: an in-memory Excel application whose workbooks and
// worksheets keep the cell values, comments, tables and column fitting written to them.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlListObjectSourceType { xlSrcExternal = 0, xlSrcRange = 1 }

    public enum XlYesNoGuess { xlGuess = 0, xlYes = 1, xlNo = 2 }

    public partial class Application
    {
        /// <summary>The Excel instances started in this process, oldest first.</summary>
        public static readonly List<Application> Instances = new List<Application>();

        public Application()
        {
            Workbooks = new Workbooks(this);
            Instances.Add(this);
        }

        public Workbooks Workbooks { get; private set; }
        public bool Visible { get; set; }
        public string Version { get { return "16.0"; } }
    }

    public partial class Workbooks : List<Workbook>
    {
        private readonly Application _app;
        internal Workbooks(Application app) { _app = app; }

        public Workbook Add(object template = null)
        {
            var wb = new Workbook(_app);
            base.Add(wb);
            return wb;
        }
    }

    public partial class Workbook
    {
        internal Workbook(Application app)
        {
            Application = app;
            Worksheets = new Sheets(this);
            Worksheets.Add();
        }

        public Application Application { get; private set; }
        public Sheets Worksheets { get; private set; }
    }

    public partial class Sheets : List<Worksheet>
    {
        private readonly Workbook _wb;
        internal Sheets(Workbook wb) { _wb = wb; }

        /// <summary>One-based, as in Excel.</summary>
        public new Worksheet this[int index] { get { return base[index - 1]; } }

        public Worksheet Add(object Before = null, object After = null)
        {
            var ws = new Worksheet { Name = "Sheet" + (Count + 1) };
            var afterSheet = After as Worksheet;
            Insert(afterSheet != null ? IndexOf(afterSheet) + 1 : (Before is Worksheet ? IndexOf((Worksheet)Before) : Count), ws);
            return ws;
        }
    }

    public partial class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, Range> CellMap = new Dictionary<Tuple<int, int>, Range>();

        public Worksheet()
        {
            Cells = new Range(this, 1, 1, int.MaxValue, int.MaxValue);
            Columns = Cells;
            ListObjects = new ListObjects();
        }

        public string Name { get; set; }
        public Range Cells { get; private set; }
        public Range Columns { get; private set; }
        public ListObjects ListObjects { get; private set; }
        public bool ColumnsAutoFitted { get; internal set; }

        public Range get_Range(object cell1, object cell2)
        {
            if (!(cell1 is Range))
                return Range[cell1, cell2];
            Range a = (Range)cell1, b = (Range)cell2;
            return new Range(this, a.Row, a.Column, b.Row - a.Row + 1, b.Column - a.Column + 1);
        }
    }

    public partial class Range
    {
        private readonly Worksheet _ws;

        internal Range(Worksheet ws, int row, int column, int rows, int columns)
        {
            _ws = ws; Row = row; Column = column; RowsCount = rows; ColumnsCount = columns;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        public int RowsCount { get; private set; }
        public int ColumnsCount { get; private set; }
        public Worksheet Worksheet { get { return _ws; } }

        /// <summary>The cell at a one-based row and column inside this range.</summary>
        [System.Runtime.CompilerServices.IndexerName("Cell")]
        public Range this[object row, object column]
        {
            get
            {
                var key = Tuple.Create(Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1);
                Range cell;
                if (!_ws.CellMap.TryGetValue(key, out cell))
                    _ws.CellMap[key] = cell = new Range(_ws, key.Item1, key.Item2, 1, 1);
                return cell;
            }
        }

        public dynamic Value2 { get; set; }
        public string CommentText { get; private set; }

        public Comment AddComment(object text)
        {
            CommentText = Convert.ToString(text);
            return new Comment();
        }

        public object AutoFit()
        {
            _ws.ColumnsAutoFitted = true;
            return true;
        }
    }

    public partial class Comment
    {
    }

    public class ListObjects : List<ListObject>
    {
        public ListObject Add(XlListObjectSourceType sourceType, object source, object linkSource, XlYesNoGuess hasHeaders)
        {
            var lo = new ListObject { Range = (Range)source };
            base.Add(lo);
            return lo;
        }
    }

    public partial class ListObject
    {
        public Range Range { get; internal set; }
        public object TableStyle { get; set; }
    }
}
