/*
 * Turns a numeric badge count into a visibility for a one-way binding. A count above zero shows
 * the badge; zero or a negative count hides it while keeping its layout space.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;

namespace BelneLia.Exchange.RibbonUI
{
    [ValueConversion(typeof(int), typeof(Visibility))]
    class BadgeIconChromeVisibilityConverter : IValueConverter
    {
        public static BadgeIconChromeVisibilityConverter Instance = new BadgeIconChromeVisibilityConverter();
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is parsed from its string form, so a boxed int or numeric text both work.
            // A null value throws here, and non-numeric text throws FormatException.
            int intValue = int.Parse(value.ToString());

            return intValue > 0 ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
