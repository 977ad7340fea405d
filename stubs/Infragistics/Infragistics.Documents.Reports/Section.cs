// Stand-in for Infragistics.Documents.Reports.Report.Section, .Text, .Grid and .TOC: the
// section content model of the report, kept as elements that render to text lines.
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Grid;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.Documents.Reports.Report.TOC;

namespace Infragistics.Documents.Reports.Report.Section
{
    /// <summary>A section of a report: pages of one size with a header, a footer and content.</summary>
    public interface ISection
    {
        PageSize PageSize { get; set; }

        Margins PageMargins { get; set; }

        PageNumbering PageNumbering { get; set; }

        ISectionHeader AddHeader();

        ISectionFooter AddFooter();

        IText AddText();

        Table.ITable AddTable();

        IImage AddImage(Image image);

        IGrid AddGrid();

        ITOC AddTOC();

        void AddPageBreak();
    }

    /// <summary>Something that renders as lines of text in the published report.</summary>
    public interface IContent
    {
        IEnumerable<string> GetLines();
    }

    public class ReportSection : ISection
    {
        private readonly List<IContent> _Content = new List<IContent>();
        private readonly List<int> _PageBreaks = new List<int>();
        private SectionHeader _Header;

        public PageSize PageSize { get; set; } = PageSizes.A4;

        public Margins PageMargins { get; set; } = new Margins();

        public PageNumbering PageNumbering { get; set; }

        public ISectionHeader AddHeader()
        {
            _Header = new SectionHeader();
            return _Header;
        }

        public ISectionFooter AddFooter()
        {
            return new SectionHeader();
        }

        public Table.ITable AddTable()
        {
            return Add(new Table.ReportTable());
        }

        public IText AddText()
        {
            return Add(new ReportText());
        }

        public IImage AddImage(Image image)
        {
            return Add(new ReportImage(image));
        }

        public IGrid AddGrid()
        {
            return Add(new ReportGrid());
        }

        public ITOC AddTOC()
        {
            return Add(new ReportTOC());
        }

        public void AddPageBreak()
        {
            _PageBreaks.Add(_Content.Count);
        }

        /// <summary>Lines repeated at the top of every page of this section.</summary>
        public IEnumerable<string> HeaderLines()
        {
            return _Header != null && _Header.Repeat ? _Header.GetLines() : Enumerable.Empty<string>();
        }

        /// <summary>The section's lines, split at the page breaks.</summary>
        public IEnumerable<List<string>> GetPageLines()
        {
            List<string> page = new List<string>();
            for (int i = 0; i < _Content.Count; i++)
            {
                if (_PageBreaks.Contains(i) && page.Count > 0)
                {
                    yield return page;
                    page = new List<string>();
                }
                page.AddRange(_Content[i].GetLines());
            }
            yield return page;
        }

        private T Add<T>(T content) where T : IContent
        {
            _Content.Add(content);
            return content;
        }
    }

    public interface ISectionHeader
    {
        float Height { get; set; }

        bool Repeat { get; set; }

        IText AddText(float x, float y);

        Shapes Shapes { get; }
    }

    public partial class SectionHeader : ISectionFooter, IContent
    {
        private readonly List<ReportText> _Texts = new List<ReportText>();

        public float Height { get; set; }

        public bool Repeat { get; set; }

        public Shapes Shapes { get; } = new Shapes();

        public IText AddText(float x, float y)
        {
            ReportText text = new ReportText { X = x, Y = y };
            _Texts.Add(text);
            return text;
        }

        /// <summary>Texts on the same row (same Y) are joined into one line.</summary>
        public IEnumerable<string> GetLines()
        {
            return _Texts.GroupBy(t => t.Y).OrderBy(g => g.Key).Select(g => string.Join("  ", g.OrderBy(t => t.X).SelectMany(t => t.GetLines())));
        }
    }

    public class Shapes
    {
        public List<Line> Lines { get; } = new List<Line>();

        public Line AddLine()
        {
            Line line = new Line();
            Lines.Add(line);
            return line;
        }
    }

    public class Line : Infragistics.Documents.Reports.Report.Shapes.ILine
    {
        public Pen Pen { get; set; }

        public float X1 { get; set; }

        public float Y1 { get; set; }

        public float X2 { get; set; }

        public float Y2 { get; set; }
    }

    public interface IImage
    {
        Margins Margins { get; }

        bool KeepRatio { get; set; }
    }

    public class ReportImage : IImage, IContent
    {
        public ReportImage(Image image)
        {
            Image = image;
        }

        public Image Image { get; }

        public Margins Margins { get; } = new Margins();

        public bool KeepRatio { get; set; }

        public IEnumerable<string> GetLines()
        {
            yield return string.Format("[image {0} x {1}]", Image.Width, Image.Height);
        }
    }
}

namespace Infragistics.Documents.Reports.Report.Text
{
    using Infragistics.Documents.Reports.Report.Section;

    public enum FontVariant
    {
        Normal,
        Subscript,
        Superscript
    }

    public class Style
    {
        public Style(Font font, Brush brush)
        {
            Font = font;
            Brush = brush;
        }

        public Font Font { get; }

        public Brush Brush { get; }

        public FontVariant FontVariant { get; set; }
    }

    public interface IText
    {
        Style Style { get; set; }

        Margins Margins { get; }

        TextAlignment Alignment { get; set; }

        Width Width { get; set; }

        TextHeading Heading { get; set; }

        void AddContent(string text);

        void AddContent(string text, Style style);

        void AddLineBreak();

        Background Background { get; set; }
    }

    /// <summary>A paragraph; line breaks split it into lines.</summary>
    public partial class ReportText : IText, IContent
    {
        private readonly List<string> _Lines = new List<string> { string.Empty };

        public float X { get; set; }

        public float Y { get; set; }

        public Style Style { get; set; }

        public Margins Margins { get; } = new Margins();

        public TextAlignment Alignment { get; set; } = TextAlignment.Left;

        public Width Width { get; set; }

        public TextHeading Heading { get; set; }

        public void AddContent(string text)
        {
            _Lines[_Lines.Count - 1] += text;
        }

        public void AddContent(string text, Style style)
        {
            AddContent(text);
        }

        public void AddLineBreak()
        {
            _Lines.Add(string.Empty);
        }

        public IEnumerable<string> GetLines()
        {
            return _Lines;
        }
    }
}

namespace Infragistics.Documents.Reports.Report.Grid
{
    using Infragistics.Documents.Reports.Report.Section;
    using Infragistics.Documents.Reports.Report.Text;

    public interface IGridCell
    {
        TextAlignment Alignment { get; }

        Borders Borders { get; set; }

        Background Background { get; set; }

        Paddings Paddings { get; }

        IText AddText();

        IImage AddImage(Image image);
    }

    public class GridCell : IGridCell
    {
        private readonly List<IContent> _Content = new List<IContent>();

        public TextAlignment Alignment { get; } = TextAlignment.Left;

        public Borders Borders { get; set; }

        public Background Background { get; set; }

        public Paddings Paddings { get; } = new Paddings();

        public IText AddText()
        {
            ReportText text = new ReportText();
            _Content.Add(text);
            return text;
        }

        public IImage AddImage(Image image)
        {
            ReportImage content = new ReportImage(image);
            _Content.Add(content);
            return content;
        }

        /// <summary>The cell's content on one line.</summary>
        public override string ToString()
        {
            return string.Join(" ", _Content.SelectMany(c => c.GetLines()));
        }
    }

    public class GridColumn
    {
        public Width Width { get; set; }
    }

    public class GridRow
    {
        public List<GridCell> Cells { get; } = new List<GridCell>();

        public IGridCell AddCell()
        {
            GridCell cell = new GridCell();
            Cells.Add(cell);
            return cell;
        }
    }

    public class GridHeader : GridRow
    {
        public FixedHeight Height { get; set; }

        public bool Repeat { get; set; }
    }

    public interface IGrid
    {
        Borders Borders { get; set; }

        Margins Margins { get; }

        GridHeader Header { get; }

        GridColumn AddColumn();

        GridRow AddRow();
    }

    /// <summary>A table; each row renders as one line with cells separated by bars.</summary>
    public class ReportGrid : IGrid, IContent
    {
        private readonly List<GridColumn> _Columns = new List<GridColumn>();
        private readonly List<GridRow> _Rows = new List<GridRow>();

        public Borders Borders { get; set; }

        public Margins Margins { get; } = new Margins();

        public GridHeader Header { get; } = new GridHeader();

        public GridColumn AddColumn()
        {
            GridColumn column = new GridColumn();
            _Columns.Add(column);
            return column;
        }

        public GridRow AddRow()
        {
            GridRow row = new GridRow();
            _Rows.Add(row);
            return row;
        }

        public IEnumerable<string> GetLines()
        {
            return new[] { Header }.Concat(_Rows).Where(r => r.Cells.Count > 0).Select(r => string.Join(" | ", r.Cells.Select(c => c.ToString())));
        }
    }
}

namespace Infragistics.Documents.Reports.Report.TOC
{
    using Infragistics.Documents.Reports.Report.Section;
    using Infragistics.Documents.Reports.Report.Text;

    public class TOCLevel
    {
        public Margins Indents { get; } = new Margins();

        public Style Style { get; set; }

        public LeaderFormat Leader { get; set; }
    }

    public interface ITOC
    {
        TOCLevel AddLevel();
    }

    /// <summary>The table of contents; the plain publisher leaves it empty.</summary>
    public class ReportTOC : ITOC, IContent
    {
        public List<TOCLevel> Levels { get; } = new List<TOCLevel>();

        public TOCLevel AddLevel()
        {
            TOCLevel level = new TOCLevel();
            Levels.Add(level);
            return level;
        }

        public IEnumerable<string> GetLines()
        {
            return Enumerable.Empty<string>();
        }
    }
}
