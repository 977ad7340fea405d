/*
 * Reverses the standard BooleanToVisibilityConverter by calling its opposite method in each
 * direction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Support
{
    [ ValueConversion( typeof ( Visibility ), typeof ( Nullable<bool> ) ) ]
    public class VisibilityToBooleanConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            var booleanToVisibilityConverter = new BooleanToVisibilityConverter();
            // Yields true only for Visibility.Visible, and false for any other value.
            return booleanToVisibilityConverter.ConvertBack( value, targetType, parameter, culture );
        }

        public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            var booleanToVisibilityConverter = new BooleanToVisibilityConverter();
            // A true value becomes Visible; false or null becomes Collapsed.
            return booleanToVisibilityConverter.Convert( value, targetType, parameter, culture );
        }

        #endregion
    }
}
