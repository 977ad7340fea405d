/*
 * Decides whether a vertical scroll bar is shown, from three bound values: the requested
 * ScrollBarVisibility, the Gantt control's height and a list height. Auto shows the bar only when
 * the list height is less than the control height, and Visible always shows it. Every other
 * setting collapses the bar, as does an array that is null or not three long. The casts require
 * the values in exactly this order and of these types.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class VerticalScrollBarVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values != null && values.Length == 3)
            {
                var verticalScrollBarVisibility = (ScrollBarVisibility)values[0];
                var ganttControlHeight = (double)values[1];
                var e2card_listHeight = (double)values[2];

                if (verticalScrollBarVisibility == ScrollBarVisibility.Auto)
                {
                    return e2card_listHeight < ganttControlHeight ? Visibility.Visible : Visibility.Collapsed;
                }
                else if (verticalScrollBarVisibility == ScrollBarVisibility.Visible)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }

            return Visibility.Collapsed;
        }//Convert

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding is one-way, so converting back is refused.
            throw new NotSupportedException();
        }
    }
}
