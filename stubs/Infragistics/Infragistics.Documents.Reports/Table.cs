// Stand-in for Infragistics.Documents.Reports.Report.Table and .Shapes, the section footer and text backgrounds:
// a table is kept as rows of cells (each cell holding texts or a nested table) and renders as one text line per
// row, the cells joined by " | ".
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;

namespace Infragistics.Documents.Reports.Graphics
{
    public static class Fonts
    {
        public static readonly Font Arial = new Font("Arial", 10);
    }
}

namespace Infragistics.Documents.Reports.Report.Shapes
{
    public interface ILine
    {
        Pen Pen { get; set; }

        float X1 { get; set; }

        float Y1 { get; set; }

        float X2 { get; set; }

        float Y2 { get; set; }
    }
}

namespace Infragistics.Documents.Reports.Report.Section
{
    public interface ISectionFooter : ISectionHeader
    {
        IText AddText(float x, float y, float width);
    }

    public partial class SectionHeader
    {
        public IText AddText(float x, float y, float width)
        {
            IText text = AddText(x, y);
            text.Width = new FixedWidth(width);
            return text;
        }
    }
}

namespace Infragistics.Documents.Reports.Report.Text
{
    public partial class ReportText
    {
        public Background Background { get; set; }
    }
}

namespace Infragistics.Documents.Reports.Report.Table
{
    public interface ITableCell
    {
        Width Width { get; set; }

        TextAlignment Alignment { get; set; }

        Borders Borders { get; set; }

        Background Background { get; set; }

        Paddings Paddings { get; }

        IText AddText();

        ITable AddTable();
    }

    public interface ITableRow
    {
        ITableCell AddCell();
    }

    public interface ITableHeader : ITableRow
    {
    }

    public interface ITable
    {
        Background Background { get; set; }

        Margins Margins { get; set; }

        ITableHeader Header { get; }

        ITableRow AddRow();
    }

    public class TableCell : ITableCell, IContent
    {
        private readonly List<IContent> _Content = new List<IContent>();

        public Width Width { get; set; }

        public TextAlignment Alignment { get; set; } = TextAlignment.Left;

        public Borders Borders { get; set; }

        public Background Background { get; set; }

        public Paddings Paddings { get; } = new Paddings();

        public IText AddText()
        {
            ReportText text = new ReportText();
            _Content.Add(text);
            return text;
        }

        public ITable AddTable()
        {
            ReportTable table = new ReportTable();
            _Content.Add(table);
            return table;
        }

        public IEnumerable<string> GetLines()
        {
            return _Content.SelectMany(c => c.GetLines());
        }
    }

    public class TableRow : ITableHeader, IContent
    {
        public List<TableCell> Cells { get; } = new List<TableCell>();

        public ITableCell AddCell()
        {
            TableCell cell = new TableCell();
            Cells.Add(cell);
            return cell;
        }

        public IEnumerable<string> GetLines()
        {
            yield return string.Join(" | ", Cells.Select(c => string.Join(" ", c.GetLines())));
        }
    }

    public class ReportTable : ITable, IContent
    {
        private readonly TableRow _Header = new TableRow();
        private readonly List<TableRow> _Rows = new List<TableRow>();

        public Background Background { get; set; }

        public Margins Margins { get; set; } = new Margins();

        public ITableHeader Header { get { return _Header; } }

        public ITableRow AddRow()
        {
            TableRow row = new TableRow();
            _Rows.Add(row);
            return row;
        }

        public IEnumerable<string> GetLines()
        {
            return (_Header.Cells.Count > 0 ? new[] { _Header } : new TableRow[0]).Concat(_Rows).SelectMany(r => r.GetLines());
        }
    }
}
