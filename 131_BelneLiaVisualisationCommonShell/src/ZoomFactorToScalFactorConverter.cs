/*
 * Turns a two-axis Size scale into one zoom value by averaging width and height, so 1.0 and 2.0
 * give 1.5. Converting back sets both axes to that value, so unequal axes are not restored.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    public class ZoomFactorToScalFactorConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Size scale = (Size)value;
            double averageScale = (scale.Width + scale.Height) / 2;
            return averageScale;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double scale = (double)value;
            Size size = new Size(scale, scale);
            return size;
        }
    }
}
