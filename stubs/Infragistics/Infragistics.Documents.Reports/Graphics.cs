// Stand-in for Infragistics.Documents.Reports.Graphics: colours, pens, brushes, fonts and images
// of the report object model, written from the column analysis report's calls.
namespace Infragistics.Documents.Reports.Graphics
{
    public struct Color
    {
        public Color(byte red, byte green, byte blue)
        {
            R = red;
            G = green;
            B = blue;
        }

        public byte R { get; }

        public byte G { get; }

        public byte B { get; }
    }

    public static class Colors
    {
        public static readonly Color Black = new Color(0, 0, 0);
        public static readonly Color White = new Color(255, 255, 255);
        public static readonly Color Red = new Color(255, 0, 0);
        public static readonly Color DarkBlue = new Color(0, 0, 139);
        public static readonly Color DarkGreen = new Color(0, 100, 0);
    }

    public class Pen
    {
        public Pen(Color color, float width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; }

        public float Width { get; }
    }

    public static class Pens
    {
        public static readonly Pen Black = new Pen(Colors.Black, 1);
    }

    public class Brush
    {
        public Brush(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public static class Brushes
    {
        public static readonly Brush Black = new Brush(Colors.Black);
        public static readonly Brush White = new Brush(Colors.White);
        public static readonly Brush Red = new Brush(Colors.Red);
        public static readonly Brush DarkBlue = new Brush(Colors.DarkBlue);
        public static readonly Brush DarkGreen = new Brush(Colors.DarkGreen);
    }

    public enum FontStyle
    {
        Regular,
        Bold,
        Italic,
        Underline
    }

    public class Font
    {
        public Font(string name, float size) : this(name, size, FontStyle.Regular)
        {
        }

        public Font(string name, float size, FontStyle style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; }

        public float Size { get; }

        public FontStyle Style { get; }
    }

    public enum ImageConverters
    {
        RGB
    }

    public enum ImageCompressors
    {
        Flate
    }

    public class ImagePreferences
    {
        public ImageConverters Converter { get; set; }

        public ImageCompressors Compressor { get; set; }
    }

    /// <summary>An image placed in a report; its size is the source bitmap's in pixels.</summary>
    public class Image
    {
        public Image(System.Drawing.Image image)
        {
            Source = image;
        }

        public System.Drawing.Image Source { get; }

        public ImagePreferences Preferences { get; } = new ImagePreferences();

        public int Width
        {
            get { return Source == null ? 0 : Source.Width; }
        }

        public int Height
        {
            get { return Source == null ? 0 : Source.Height; }
        }
    }
}
