using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Hides the controls a column header holds while its label is shown in the field chooser.
    /// </summary>
    public class ColumnHeaderDockPanelVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly ColumnHeaderDockPanelVisibilityConverter Converter = new ColumnHeaderDockPanelVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ColumnHeaderCaptionFCVisibilityConverter.Converter.Convert(value, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
