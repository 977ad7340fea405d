// Stand-in for Microsoft.Office.Interop.Excel's _Application, _Workbook and _Worksheet interfaces and the
// members reached through them: opening, copying and activating sheets, formatting ranges, hyperlinks,
// table columns, saving and quitting. No file is read: an opened workbook starts with one empty sheet.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public partial interface _Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        object ActiveSheet { get; }
        void RefreshAll();
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Microsoft.Office.Interop.Excel.Range Cells { get; }
        Microsoft.Office.Interop.Excel.Range Columns { get; }
        WorksheetRanges Range { get; }
        Hyperlinks Hyperlinks { get; }
        ListObjects ListObjects { get; }
        object ChartObjects(object Index);
        void Copy(object Before, object After);
        void Activate();
    }

    public partial class Application : _Application
    {
        public void Quit()
        {
            Workbooks.Clear();
            Instances.Remove(this);
        }
    }

    public partial class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook wb = Add();
            wb.FullName = Filename;
            _app.OnWorkbookOpen(wb);
            return wb;
        }
    }

    public partial class Workbook : _Workbook
    {
        private Worksheet _activeSheet;

        public string FullName { get; internal set; }

        public dynamic ActiveSheet
        {
            get { return _activeSheet ?? Worksheets[1]; }
            internal set { _activeSheet = (Worksheet)value; }
        }

        public void RefreshAll()
        {
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            FullName = Convert.ToString(Filename);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            Application.Workbooks.Remove(this);
        }
    }

    public partial class Sheets
    {
        /// <summary>The sheet with this name; like Excel, an unknown name throws.</summary>
        public Worksheet this[string name]
        {
            get
            {
                Worksheet ws = this.FirstOrDefault(s => s.Name == name);
                if (ws == null)
                    throw new ArgumentException("No sheet named " + name + ".", "name");
                return ws;
            }
        }
    }

    public partial class Worksheet : _Worksheet
    {
        private readonly Hyperlinks _hyperlinks = new Hyperlinks();

        public Hyperlinks Hyperlinks { get { return _hyperlinks; } }

        WorksheetRanges _Worksheet.Range { get { return new WorksheetRanges(this); } }

        private Workbook Owner
        {
            get { return Application.Instances.SelectMany(a => a.Workbooks).First(wb => wb.Worksheets.Contains(this)); }
        }

        /// <summary>Copies the sheet before or after another; the copy becomes the active sheet.</summary>
        public void Copy(object Before, object After)
        {
            Workbook wb = Owner;
            Worksheet copy = wb.Worksheets.Add(Before is Worksheet ? Before : null, After is Worksheet ? After : null);
            copy.Name = Name + " (2)";
            foreach (KeyValuePair<Tuple<int, int>, Range> cell in CellMap)
                copy.Cells[cell.Key.Item1, cell.Key.Item2].Value2 = cell.Value.Value2;
            wb.ActiveSheet = copy;
        }

        public void Activate()
        {
            Owner.ActiveSheet = this;
        }
    }

    /// <summary>The Range[cell1, cell2] property of a worksheet.</summary>
    public class WorksheetRanges
    {
        private readonly Worksheet _ws;

        internal WorksheetRanges(Worksheet ws) { _ws = ws; }

        public Range this[object cell1, object cell2]
        {
            get { return _ws.get_Range(cell1, cell2); }
        }
    }

    public partial class Range
    {
        private readonly CellFormat _interior = new CellFormat();
        private readonly CellFormat _font = new CellFormat();

        public Range Cells { get { return this; } }
        public CellFormat Interior { get { return _interior; } }
        public CellFormat Font { get { return _font; } }
        public object HorizontalAlignment { get; set; }
        public object ColumnWidth { get; set; }
        public object NumberFormat { get; set; }

        public object Activate()
        {
            Worksheet.Activate();
            return true;
        }
    }

    /// <summary>The Interior and Font of a range: the colour given to it.</summary>
    public partial class CellFormat
    {
        public object Color { get; set; }
    }

    public class Hyperlink
    {
        public object Anchor { get; set; }
        public string Address { get; set; }
        public object SubAddress { get; set; }
        public object TextToDisplay { get; set; }
    }

    public class Hyperlinks : List<Hyperlink>
    {
        public object Add(object Anchor, string Address, object SubAddress = null, object ScreenTip = null, object TextToDisplay = null)
        {
            var link = new Hyperlink { Anchor = Anchor, Address = Address, SubAddress = SubAddress, TextToDisplay = TextToDisplay };
            base.Add(link);
            return link;
        }
    }

    public partial class ListObject
    {
        private readonly ListColumns _listColumns = new ListColumns();

        public ListColumns ListColumns { get { return _listColumns; } }
    }

    public class ListColumns : List<ListColumn>
    {
        public new void Add(ListColumn column)
        {
            column.Owner = this;
            base.Add(column);
        }
    }

    public class ListColumn
    {
        internal ListColumns Owner { get; set; }
        public string Name { get; set; }

        public void Delete()
        {
            Owner?.Remove(this);
        }
    }
}
