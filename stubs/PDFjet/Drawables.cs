// Stand-in for PDFjet.NET's drawable elements (Box, TextLine, Line, Point, Path, Image): each writes its PDF operators onto a Page.
using System;
using System.Collections.Generic;
using System.IO;

namespace PDFjet.NET
{
    public class Box
    {
        internal double X, Y, W, H;
        private int color;

        public void SetPosition(double x, double y) { X = x; Y = y; }

        public void SetSize(double w, double h) { W = w; H = h; }

        public void SetColor(int color) { this.color = color; }

        public void DrawOn(Page page)
        {
            page.Append("q " + Page.Rgb(color, "RG") + " " + page.XY(X, Y + H) + " " + PDF.Num(W) + " " + PDF.Num(H) + " re S Q");
        }
    }

    public class TextLine
    {
        private readonly Font font;
        private string text;
        private double x, y, boxX, boxY;
        private int color, direction;
        private bool underline;

        public TextLine(Font font) : this(font, string.Empty) { }

        public TextLine(Font font, string text) { this.font = font; this.text = text ?? string.Empty; }

        public TextLine SetText(string text) { this.text = text ?? string.Empty; return this; }

        public TextLine SetUnderline(bool underline) { this.underline = underline; return this; }

        public float GetWidth() { return font.StringWidth(text); }

        public void SetColor(int color) { this.color = color; }

        public void SetTextDirection(int degrees) { direction = degrees; }

        public void SetPosition(double x, double y) { this.x = x; this.y = y; }

        public void SetLocation(float x, float y) { SetPosition(x, y); }

        public void PlaceIn(Box box, double dx, double dy) { boxX = box.X + dx; boxY = box.Y + dy; }

        public void DrawOn(Page page)
        {
            double a = Math.PI * direction / 180, cos = Math.Cos(a), sin = Math.Sin(a), k = font.Italic ? 0.21 : 0;
            string s = text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            page.Append("BT /" + font.Resource + " " + PDF.Num(font.Size) + " Tf " + Page.Rgb(color, "rg") + " " + PDF.Num(cos) + " " + PDF.Num(sin) + " "
                + PDF.Num(k * cos - sin) + " " + PDF.Num(k * sin + cos) + " " + page.XY(boxX + x, boxY + y) + " Tm (" + s + ") Tj ET");
            if (underline)
                page.Append("q " + Page.Rgb(color, "RG") + " " + page.XY(boxX + x, boxY + y + font.Size / 8) + " m " + page.XY(boxX + x + GetWidth(), boxY + y + font.Size / 8) + " l S Q");
        }
    }

    public class Line
    {
        private double x1, y1, x2, y2, boxX, boxY, width = 0.3;
        private string pattern = "[] 0";
        private int color;

        public Line() { }

        public Line(double x1, double y1, double x2, double y2) { SetStartPoint(x1, y1); SetEndPoint(x2, y2); }

        public void SetStartPoint(double x, double y) { x1 = x; y1 = y; }

        public void SetEndPoint(double x, double y) { x2 = x; y2 = y; }

        public void SetPattern(string pattern) { this.pattern = pattern; }

        public void SetColor(int color) { this.color = color; }

        public void SetWidth(double width) { this.width = width; }

        public void PlaceIn(Box box, double dx, double dy) { boxX = box.X + dx; boxY = box.Y + dy; }

        public void ScaleBy(double factor) { x1 *= factor; y1 *= factor; x2 *= factor; y2 *= factor; }

        public void DrawOn(Page page)
        {
            page.Append("q " + pattern + " d " + PDF.Num(width) + " w " + Page.Rgb(color, "RG") + " "
                + page.XY(boxX + x1, boxY + y1) + " m " + page.XY(boxX + x2, boxY + y2) + " l S Q");
        }
    }

    public class Point
    {
        public const int CIRCLE = 0, BOX = 1, UP_ARROW = 2, DOWN_ARROW = 3, DIAMOND = 4, H_DASH = 5, MULTIPLY = 6;
        internal double X, Y;
        private double r = 2, boxX, boxY;
        private int shape, color;
        private bool fill;

        public Point(double x, double y) { X = x; Y = y; }

        public void SetShape(int shape) { this.shape = shape; }

        public void SetRadius(double r) { this.r = r; }

        public void SetColor(int color) { this.color = color; }

        public void SetPosition(double x, double y) { X = x; Y = y; }

        public void SetFillShape(bool fill) { this.fill = fill; }

        public void PlaceIn(Box box) { boxX = box.X; boxY = box.Y; }

        public void DrawOn(Page page)
        {
            double x = boxX + X, y = boxY + Y, c = r * 0.5523;
            string op = fill ? "f" : "S", path;
            switch (shape)
            {
                case CIRCLE:
                    path = page.XY(x + r, y) + " m " + page.XY(x + r, y + c) + " " + page.XY(x + c, y + r) + " " + page.XY(x, y + r) + " c "
                        + page.XY(x - c, y + r) + " " + page.XY(x - r, y + c) + " " + page.XY(x - r, y) + " c "
                        + page.XY(x - r, y - c) + " " + page.XY(x - c, y - r) + " " + page.XY(x, y - r) + " c "
                        + page.XY(x + c, y - r) + " " + page.XY(x + r, y - c) + " " + page.XY(x + r, y) + " c h";
                    break;
                case BOX: path = page.XY(x - r, y + r) + " " + PDF.Num(2 * r) + " " + PDF.Num(2 * r) + " re"; break;
                case UP_ARROW: path = page.XY(x, y - r) + " m " + page.XY(x + r, y + r) + " l " + page.XY(x - r, y + r) + " l h"; break;
                case DOWN_ARROW: path = page.XY(x - r, y - r) + " m " + page.XY(x + r, y - r) + " l " + page.XY(x, y + r) + " l h"; break;
                case DIAMOND: path = page.XY(x, y - r) + " m " + page.XY(x + r, y) + " l " + page.XY(x, y + r) + " l " + page.XY(x - r, y) + " l h"; break;
                case H_DASH: path = page.XY(x - r, y) + " m " + page.XY(x + r, y) + " l"; op = "S"; break;
                default:
                    path = page.XY(x - r, y - r) + " m " + page.XY(x + r, y + r) + " l " + page.XY(x - r, y + r) + " m " + page.XY(x + r, y - r) + " l";
                    op = "S";
                    break;
            }
            page.Append("q " + Page.Rgb(color, "RG") + " " + Page.Rgb(color, "rg") + " " + path + " " + op + " Q");
        }
    }

    public class Path
    {
        private readonly List<Point> points = new List<Point>();
        private double boxX, boxY;
        private int color;
        private bool closed, fill;

        public void Add(Point point) { points.Add(point); }

        public void SetClosePath(bool closed) { this.closed = closed; }

        public void SetColor(int color) { this.color = color; }

        public void SetFillShape(bool fill) { this.fill = fill; }

        public void PlaceIn(Box box, double dx, double dy) { boxX = box.X + dx; boxY = box.Y + dy; }

        public void DrawOn(Page page)
        {
            if (points.Count == 0) return;
            var ops = new System.Text.StringBuilder("q " + Page.Rgb(color, "RG") + " " + Page.Rgb(color, "rg"));
            for (int i = 0; i < points.Count; i++)
                ops.Append(" " + page.XY(boxX + points[i].X, boxY + points[i].Y) + (i == 0 ? " m" : " l"));
            page.Append(ops + (closed ? " h" : "") + (fill ? " f Q" : " S Q"));
        }
    }

    public class Image
    {
        private readonly PDF pdf;
        internal readonly int PixelWidth, PixelHeight;
        internal readonly byte[] Rgb;
        private double x, y, sx = 1, sy = 1, boxX, boxY;

        /// <summary>Decodes the picture (any format System.Drawing reads) into raw RGB samples.</summary>
        public Image(PDF pdf, Stream stream, int imageType)
        {
            this.pdf = pdf;
            using (var bmp = new System.Drawing.Bitmap(stream))
            {
                PixelWidth = bmp.Width;
                PixelHeight = bmp.Height;
                Rgb = new byte[PixelWidth * PixelHeight * 3];
                for (int j = 0, i = 0; j < PixelHeight; j++)
                    for (int k = 0; k < PixelWidth; k++)
                    {
                        var c = bmp.GetPixel(k, j);
                        Rgb[i++] = c.R; Rgb[i++] = c.G; Rgb[i++] = c.B;
                    }
            }
        }

        public float GetWidth() { return (float)(PixelWidth * sx); }

        public float GetHeight() { return (float)(PixelHeight * sy); }

        public void SetPosition(double x, double y) { this.x = x; this.y = y; }

        public void ScaleBy(double factor) { ScaleBy(factor, factor); }

        public void ScaleBy(double fx, double fy) { sx *= fx; sy *= fy; }

        public void PlaceIn(Box box) { boxX = box.X; boxY = box.Y; }

        public void DrawOn(Page page)
        {
            page.Append("q " + PDF.Num(GetWidth()) + " 0 0 " + PDF.Num(GetHeight()) + " " + page.XY(boxX + x, boxY + y + GetHeight()) + " cm /" + pdf.ImageResource(this) + " Do Q");
        }
    }
}
