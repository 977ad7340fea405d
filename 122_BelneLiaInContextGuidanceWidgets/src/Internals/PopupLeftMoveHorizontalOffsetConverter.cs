using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.InContextGuidance.Widgets.Internals
{
    /// <summary>
    /// Turns the popup panel's width into a horizontal offset that moves the panel left, so its right
    /// edge lines up with the owner plus <see cref="AdditionOffset"/>.
    /// </summary>
    internal class PopupLeftMoveHorizontalOffsetConverter : IValueConverter
    {
        public double AdditionOffset { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is double width ? -width + AdditionOffset : 0.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
