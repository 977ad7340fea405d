using System;
using System.Windows.Data;

using BelneLia.Visualisation.Controls.Plot;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Sets zoomable points on X axis based on when we're zoomable or not
    /// </summary>
    public class ZoomableXAxisConverter : IValueConverter
    {
        /// <summary>
        /// Converts between double and data mapping, and vice versa
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType == typeof(PlotAxisID))
            {
                // Checked means the zoomable X axis; for example true gives ZoomableXAxis and
                // false gives XAxis.
                return (bool)value ? PlotAxisID.ZoomableXAxis : PlotAxisID.XAxis;
            }
            else
            {
                // Any target other than PlotAxisID is treated as a request for the boolean, so
                // this one method serves both directions.
                return (PlotAxisID)value == PlotAxisID.ZoomableXAxis;
            }
        }

        /// <summary>
        /// Converts value of target id back to same, just calls convert function
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack relies on Convert choosing direction from targetType.
            return Convert(value, targetType, parameter, culture);
        }
    }
}
