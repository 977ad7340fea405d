namespace BelneLia.Visualisation.Controls.Support
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Media;

    /// <summary>
    /// Converts a colour to a solid brush and a solid brush to its colour, in either direction
    /// </summary>
    public class BrushColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Color)
            {
                return new SolidColorBrush((Color)value);
            }
            SolidColorBrush brush = value as SolidColorBrush;
            return brush != null ? (object)brush.Color : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return this.Convert(value, targetType, parameter, culture);
        }
    }

    /// <summary>
    /// Colour and brush helpers
    /// </summary>
    public static class ColorUtilities
    {
        /// <summary>
        /// Returns a modifiable copy of the brush
        /// </summary>
        public static Brush CloneBrush(Brush brush)
        {
            return brush == null ? null : brush.Clone();
        }
    }

    /// <summary>
    /// Converts WPF images for Windows Forms
    /// </summary>
    public static class WpfWinFormInterop
    {
        public static System.Drawing.Bitmap Bitmap(System.Windows.Media.Imaging.BitmapSource source)
        {
            if (source == null)
            {
                return null;
            }
            var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(source));
            using (var stream = new System.IO.MemoryStream())
            {
                encoder.Save(stream);
                stream.Position = 0;
                using (var bitmap = new System.Drawing.Bitmap(stream))
                {
                    // The copy no longer needs the stream.
                    return new System.Drawing.Bitmap(bitmap);
                }
            }
        }
    }
}
