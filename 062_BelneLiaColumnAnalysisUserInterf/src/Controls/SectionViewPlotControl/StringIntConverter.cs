/*
 * Value converter that turns a value's text into an int with int.Parse, ignoring targetType,
 * parameter and culture, so non-integer text throws; ConvertBack returns the value's ToString().
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.SectionViewPlotControl
{
    class StringIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return int.Parse(value.ToString());
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString();
        }
    }
}
