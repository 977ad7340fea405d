using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;
namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Hides a column header's caption while its label is shown in the field chooser (FC), which names the field itself.
    /// </summary>
    public class ColumnHeaderCaptionFCVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance can be used from bindings because the converter holds no state.
        /// </summary>
        public static readonly ColumnHeaderCaptionFCVisibilityConverter Converter = new ColumnHeaderCaptionFCVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var lp = value is DependencyObject ? Infragistics.Windows.Utilities.GetAncestorFromType((DependencyObject)value, typeof(LabelPresenter), true) as LabelPresenter : null;
            return lp != null && lp.IsInFieldChooser ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
