// Stand-in for PDFjet.NET's document, page, font and constant classes: a small writer of plain (uncompressed) PDF files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PDFjet.NET
{
    public enum CoreFont { HELVETICA, HELVETICA_BOLD, HELVETICA_BOLD_OBLIQUE, SYMBOL, TIMES_ITALIC }

    public static class CodePage { public const int UNICODE = 1; }

    public static class ImageType { public const int JPG = 0; public const int PNG = 1; public const int BMP = 2; public const int JET = 3; }

    public static class A4
    {
        public static readonly float[] PORTRAIT = { 595f, 842f };
        public static readonly float[] LANDSCAPE = { 842f, 595f };
    }

    public class Color
    {
        public const int black = 0x000000;
        public const int white = 0xFFFFFF;
        public const int red = 0xFF0000;
        public const int green = 0x008000;
        public const int blue = 0x0000FF;
        public const int gray = 0x808080;
        public const int silver = 0xC0C0C0;
    }

    public class PDF
    {
        private readonly Stream os;
        private bool written;
        internal readonly List<Page> Pages = new List<Page>();
        internal readonly Dictionary<string, string> Fonts = new Dictionary<string, string>();
        internal readonly List<Image> Images = new List<Image>();

        public PDF(Stream os) { this.os = os; }

        internal string FontResource(string baseFont)
        {
            string name;
            if (!Fonts.TryGetValue(baseFont, out name)) Fonts[baseFont] = name = "F" + (Fonts.Count + 1);
            return name;
        }

        internal string ImageResource(Image img)
        {
            if (!Images.Contains(img)) Images.Add(img);
            return "Im" + (Images.IndexOf(img) + 1);
        }

        public void Flush()
        {
            if (!written)
            {
                written = true;
                Write();
            }
            os.Flush();
        }

        public void Close()
        {
            Flush();
            os.Close();
        }

        private void Write()
        {
            var offsets = new List<long>();
            long pos = 0;
            Action<byte[]> put = b => { os.Write(b, 0, b.Length); pos += b.Length; };
            Action<string> puts = s => put(Latin1(s));
            Action<string, byte[]> obj = (dict, stream) =>
            {
                offsets.Add(pos);
                puts(offsets.Count + " 0 obj\n" + dict + "\n");
                if (stream != null) { puts("stream\n"); put(stream); puts("\nendstream\n"); }
                puts("endobj\n");
            };
            int fontStart = 3, imageStart = fontStart + Fonts.Count, pageStart = imageStart + Images.Count;
            var resources = new StringBuilder("<< /Font <<");
            int n = fontStart;
            foreach (var f in Fonts) resources.Append(" /" + f.Value + " " + n++ + " 0 R");
            resources.Append(" >> /XObject <<");
            for (int i = 0; i < Images.Count; i++) resources.Append(" /Im" + (i + 1) + " " + (imageStart + i) + " 0 R");
            resources.Append(" >> >>");
            var kids = new StringBuilder();
            for (int i = 0; i < Pages.Count; i++) kids.Append((pageStart + 2 * i) + " 0 R ");

            puts("%PDF-1.4\n");
            obj("<< /Type /Catalog /Pages 2 0 R >>", null);
            obj("<< /Type /Pages /Kids [" + kids + "] /Count " + Pages.Count + " >>", null);
            foreach (var f in Fonts)
                obj("<< /Type /Font /Subtype /Type1 /BaseFont /" + f.Key + (f.Key == "Symbol" ? "" : " /Encoding /WinAnsiEncoding") + " >>", null);
            foreach (var img in Images)
                obj("<< /Type /XObject /Subtype /Image /Width " + img.PixelWidth + " /Height " + img.PixelHeight + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Length " + img.Rgb.Length + " >>", img.Rgb);
            foreach (var page in Pages)
            {
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(page.Width) + " " + Num(page.Height) + "] /Resources " + resources + " /Contents " + (offsets.Count + 2) + " 0 R >>", null);
                byte[] content = Latin1(page.Content.ToString());
                obj("<< /Length " + content.Length + " >>", content);
            }
            long xref = pos;
            var sb = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) sb.Append(o.ToString("D10") + " 00000 n \n");
            sb.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            puts(sb.ToString());
        }

        internal static byte[] Latin1(string s)
        {
            var b = new byte[s.Length];
            for (int i = 0; i < s.Length; i++) b[i] = s[i] < 256 ? (byte)s[i] : (byte)'?';
            return b;
        }

        internal static string Num(double v) { return Math.Round(v, 3).ToString("0.###", CultureInfo.InvariantCulture); }
    }

    public class Page
    {
        internal readonly PDF Pdf;
        internal readonly float Width, Height;
        internal readonly StringBuilder Content = new StringBuilder();

        public Page(PDF pdf, float[] pageSize, bool addPageToPdf)
        {
            Pdf = pdf;
            Width = pageSize[0];
            Height = pageSize[1];
            if (addPageToPdf) pdf.Pages.Add(this);
        }

        public void SetLinePattern(string pattern) { Append(pattern + " d"); }

        public void SetBrushColor(int color) { Append(Rgb(color, "rg")); }

        public void FillRect(double x, double y, double w, double h) { Append(XY(x, y + h) + " " + PDF.Num(w) + " " + PDF.Num(h) + " re f"); }

        internal void Append(string op) { Content.Append(op).Append('\n'); }

        /// <summary>Turns a top-down y (as PDFjet callers give it) into the PDF's bottom-up y.</summary>
        internal string XY(double x, double y) { return PDF.Num(x) + " " + PDF.Num(Height - y); }

        internal static string Rgb(int color, string op)
        {
            return PDF.Num(((color >> 16) & 0xFF) / 255.0) + " " + PDF.Num(((color >> 8) & 0xFF) / 255.0) + " " + PDF.Num((color & 0xFF) / 255.0) + " " + op;
        }
    }

    public class Font
    {
        private static readonly string[] CoreNames = { "Helvetica", "Helvetica-Bold", "Helvetica-BoldOblique", "Symbol", "Times-Italic" };
        internal readonly string BaseFont;
        internal readonly string Resource;
        internal float Size = 12f;
        internal bool Italic;

        public Font(PDF pdf, CoreFont coreFont)
        {
            BaseFont = CoreNames[(int)coreFont];
            Resource = pdf.FontResource(BaseFont);
        }

        /// <summary>Fonts not among the core ones are drawn with Helvetica; characters beyond Latin-1 print as '?'.</summary>
        public Font(PDF pdf, string fontName, int codePage) : this(pdf, CoreFont.HELVETICA) { }

        public void SetSize(double size) { Size = (float)size; }

        public float GetSize() { return Size; }

        public void SetItalic(bool italic) { Italic = italic; }

        /// <summary>Approximate advance width of the text, from rough per-character widths (1/1000 em).</summary>
        internal float StringWidth(string text)
        {
            double w = 0;
            foreach (char c in text ?? string.Empty)
            {
                if ("ijlI.,:;!'|".IndexOf(c) >= 0) w += 250;
                else if ("ftr()[] -".IndexOf(c) >= 0) w += 300;
                else if (c == 'm' || c == 'w') w += 833;
                else if (c == 'M' || c == 'W') w += 889;
                else if (char.IsUpper(c)) w += 667;
                else w += 556;
            }
            return (float)(w * Size / 1000.0);
        }
    }
}
