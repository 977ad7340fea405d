using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// Provides conversion for the "Brush" DP of "InputBox"
    /// </summary>
    public class InputBoxBrushConverter : IMultiValueConverter
    {
        /// <summary>
        /// Convert multiple inputs into Brush
        /// </summary>
        /// <param name="values">
        /// values[0]: "IsTargetChanging"; this is a continuous DP so only need 'single' values. It is true if any of the 'changing' dataflows of this textbox's value is changing
        /// values[1]: inheritted "Brush" DP
        /// </param>
        /// <param name="targetType">target type == Media.Brush</param>
        /// <param name="parameter">No parameter is provided</param>
        /// <param name="culture">culture to be used</param>
        /// <returns>The inherited brush while the target is changing, otherwise a transparent brush</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Both values must be present and of the right types; an unset or UnsetValue binding
            // falls through to Transparent instead of throwing.
            if (values != null && values.Length == 2 && (values[0] is bool) && (values[1] is Brush) && (bool)values[0])
            {
                return values[1] as Brush;
            }

            return Brushes.Transparent;
        }

        /// <summary>
        /// Not implemented
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Only one-way binding is supported; a two-way binding on this converter throws here.
            throw new NotImplementedException();
        }
    }
}
