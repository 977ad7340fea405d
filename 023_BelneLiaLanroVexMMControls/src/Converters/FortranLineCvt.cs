using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls.Converters
{
    /// <summary>
    /// Shows a Fortran statement in the single-line editor and writes it back as one line:
    /// pasted line breaks become spaces.
    /// </summary>
    public class FortranLineCvt : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            if (text == null)
            {
                return value;
            }
            return text.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
        }
    }
}
