using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary.CustomService
{
    /// <summary>
    /// Shared converter instances for XAML ({x:Static cs:Converters.NegativeConverter}).
    /// </summary>
    public static class Converters
    {
        public static readonly IValueConverter NegativeConverter = new NegateBoolConverter();

        private class NegateBoolConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return value is bool b ? (object)!b : null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return value is bool b ? (object)!b : null;
            }
        }
    }
}
