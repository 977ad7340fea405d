using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Turns the variable's IsVisible into Visible or Collapsed. With a second value (the control's default visibility)
    /// that value is used while IsVisible is unknown; alone, unknown counts as visible.
    /// </summary>
    public class AesControlVisibilityConverter : IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isVisible && !isVisible ? Visibility.Collapsed : Visibility.Visible;
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length == 0) { return Visibility.Visible; }
            if (values[0] is bool isVisible) { return isVisible ? Visibility.Visible : Visibility.Collapsed; }
            return values.Length > 1 && values[1] is Visibility defaultVisibility ? defaultVisibility : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility visibility ? visibility == Visibility.Visible : (object)null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
