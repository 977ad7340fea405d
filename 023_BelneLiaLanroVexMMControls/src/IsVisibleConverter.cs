using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Turns the IsVisible flag of scroll area data into a visibility: false collapses, true or unset shows.
    /// </summary>
    public class IsVisibleConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly IsVisibleConverter Converter = new IsVisibleConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && !(bool)value ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
