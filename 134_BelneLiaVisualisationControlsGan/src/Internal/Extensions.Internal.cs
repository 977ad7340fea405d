using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    /// <summary>
    /// Helpers the chart's panels and converters share.
    /// </summary>
    internal static class InternalExtensions
    {
        /// <summary>The nearest visual ancestor of type T, or the element itself when it is one.</summary>
        public static T GetAncestor<T>(this DependencyObject element) where T : DependencyObject
        {
            for (DependencyObject d = element; d != null; d = d is Visual ? VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d))
            {
                var found = d as T;
                if (found != null) return found;
            }
            return null;
        }

        extension(DateTimeRange range)
        {
            /// <summary>The length of the range in milliseconds.</summary>
            public double Milliseconds
            {
                get { return range.Duration.TotalMilliseconds; }
            }
        }

        /// <summary>Where a time lies in the range: 0 at its start, 1 at its end.</summary>
        public static double GetPositionInFraction(this DateTimeRange range, System.DateTime dateTime)
        {
            double length = range.Milliseconds;
            return length == 0 ? 0 : (dateTime - range.Start).TotalMilliseconds / length;
        }
    }
}

namespace BelneLia.Visualisation.Controls.Gantt.Base
{
    using System;

    /// <summary>
    /// Comparisons of layout values that ignore rounding noise.
    /// </summary>
    internal static class DoubleExtensions
    {
        /// <summary>Equal within a hundredth of a pixel; NaN equals NaN.</summary>
        public static bool IsRoughlyEqual(this double value, double other)
        {
            if (double.IsNaN(value) || double.IsNaN(other)) return double.IsNaN(value) && double.IsNaN(other);
            return Math.Abs(value - other) < 0.01;
        }
    }
}
