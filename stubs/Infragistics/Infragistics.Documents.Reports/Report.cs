// Stand-in for Infragistics.Documents.Reports.Report: the report, its layout values and its
// publishing. Publish writes a plain PDF holding the report's text, grid rows and image markers,
// one page per section page (page breaks start new pages); styling and placement are not drawn.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Section;

namespace Infragistics.Documents.Reports.Report
{
    public enum FileFormat
    {
        PDF
    }

    public enum Alignment
    {
        Left,
        Center,
        Right,
        Top,
        Middle,
        Bottom
    }

    public enum LeaderFormat
    {
        None,
        Dotted
    }

    public enum PageNumberAlignment
    {
        Left,
        Center,
        Right
    }

    public enum TextHeading
    {
        None,
        Heading1,
        Heading2,
        Heading3
    }

    /// <summary>Horizontal and vertical placement of content.</summary>
    public class TextAlignment
    {
        public TextAlignment(Alignment horizontal, Alignment vertical)
        {
            Horizontal = horizontal;
            Vertical = vertical;
        }

        public static TextAlignment Left { get { return new TextAlignment(Alignment.Left, Alignment.Top); } }

        public static TextAlignment Center { get { return new TextAlignment(Alignment.Center, Alignment.Top); } }

        public static TextAlignment Right { get { return new TextAlignment(Alignment.Right, Alignment.Top); } }

        public Alignment Horizontal { get; set; }

        public Alignment Vertical { get; set; }
    }

    public class Margins
    {
        public Margins()
        {
        }

        public Margins(float all) : this(all, all, all, all)
        {
        }

        public Margins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        /// <summary>Sets all four margins.</summary>
        public float All
        {
            set { Left = Right = Top = Bottom = value; }
        }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Top { get; set; }

        public float Bottom { get; set; }
    }

    public class Paddings : Margins
    {
    }

    public static class PageMargins
    {
        public static Margins Narrow { get { return new Margins(36, 36, 36, 36); } }
    }

    /// <summary>A page size in points.</summary>
    public class PageSize
    {
        public PageSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; }

        public float Height { get; }
    }

    public static class PageSizes
    {
        public static readonly PageSize A4 = new PageSize(595, 842);
    }

    public class PageNumbering
    {
        public Text.Style Style { get; set; }

        public string Template { get; set; }

        public bool Continue { get; set; }

        public bool SkipFirst { get; set; }

        public PageNumberAlignment Alignment { get; set; }

        public float OffsetX { get; set; }

        public float OffsetY { get; set; }
    }

    public abstract class Width
    {
        protected Width(float value)
        {
            Value = value;
        }

        public float Value { get; }
    }

    public class FixedWidth : Width
    {
        public FixedWidth(float value) : base(value)
        {
        }
    }

    public class RelativeWidth : Width
    {
        public RelativeWidth(float value) : base(value)
        {
        }
    }

    public class FixedHeight
    {
        public FixedHeight(float value)
        {
            Value = value;
        }

        public float Value { get; }
    }

    public class Borders
    {
        public Borders(Pen pen)
        {
            Pen = pen;
        }

        public Pen Pen { get; }
    }

    public class Background
    {
        public Background(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    /// <summary>Bookmark levels of the report outline.</summary>
    public class Bookmarks
    {
        public int Levels { get; private set; }

        public void AddLevel(bool expanded)
        {
            Levels++;
        }
    }

    /// <summary>A report: a list of sections, published to a file.</summary>
    public class Report
    {
        private const int LinesPerPage = 60;
        private readonly List<ReportSection> _Sections = new List<ReportSection>();

        public Bookmarks Bookmarks { get; } = new Bookmarks();

        public ISection AddSection()
        {
            ReportSection section = new ReportSection();
            _Sections.Add(section);
            return section;
        }

        /// <summary>The text lines of each page, in order.</summary>
        public List<List<string>> GetPages()
        {
            List<List<string>> pages = new List<List<string>>();
            foreach (ReportSection section in _Sections)
            {
                foreach (List<string> sectionPage in section.GetPageLines())
                {
                    for (int start = 0; start == 0 || start < sectionPage.Count; start += LinesPerPage)
                    {
                        List<string> page = new List<string>(section.HeaderLines());
                        page.AddRange(sectionPage.GetRange(start, System.Math.Min(LinesPerPage, sectionPage.Count - start)));
                        pages.Add(page);
                    }
                }
            }
            return pages;
        }

        public void Publish(string fileName, FileFormat format)
        {
            List<List<string>> pages = GetPages();
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                WritePdf(stream, pages);
            }
        }

        private static void WritePdf(Stream stream, List<List<string>> pages)
        {
            Encoding latin = Encoding.GetEncoding("ISO-8859-1");
            List<long> offsets = new List<long>();
            int objectCount = 3 + pages.Count * 2;
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
            {
                kids.AppendFormat(CultureInfo.InvariantCulture, "{0} 0 R ", 4 + i * 2);
            }
            List<string> objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                string.Format(CultureInfo.InvariantCulture, "<< /Type /Pages /Kids [{0}] /Count {1} >>", kids, pages.Count),
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            for (int i = 0; i < pages.Count; i++)
            {
                StringBuilder content = new StringBuilder("BT /F1 9 Tf 12 TL 36 806 Td\n");
                foreach (string line in pages[i])
                {
                    content.Append('(').Append(Escape(line)).Append(") '\n");
                }
                content.Append("ET");
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", 5 + i * 2));
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Length {0} >>\nstream\n{1}\nendstream", latin.GetByteCount(content.ToString()), content));
            }

            long position = 0;
            System.Action<string> write = text =>
            {
                byte[] bytes = latin.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
                position += bytes.Length;
            };
            write("%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(position);
                write(string.Format(CultureInfo.InvariantCulture, "{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]));
            }
            long xref = position;
            StringBuilder table = new StringBuilder();
            table.AppendFormat(CultureInfo.InvariantCulture, "xref\n0 {0}\n0000000000 65535 f \n", objectCount + 1);
            foreach (long offset in offsets)
            {
                table.AppendFormat(CultureInfo.InvariantCulture, "{0:D10} 00000 n \n", offset);
            }
            table.AppendFormat(CultureInfo.InvariantCulture, "trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objectCount + 1, xref);
            write(table.ToString());
        }

        private static string Escape(string text)
        {
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", string.Empty);
        }
    }
}
