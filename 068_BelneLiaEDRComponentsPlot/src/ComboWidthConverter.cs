/*
 * Converts a collection of plot check items into a combo box width in pixels, sized to the longest
 * item Value, and returns a fixed 120 for any other input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows;
using System.Globalization;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Linq;

namespace BelneLia.EDR.Components.Plot
{
    public class ComboWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is IEnumerable<PlotCheckItem>)
            {
                // DefaultIfEmpty(0) keeps Max from throwing on an empty collection, so an empty
                // list gives 0*8+15 = 15, while a longest Value of 10 characters gives 95.
                int maxLength = ((IEnumerable<PlotCheckItem>)value).Select(item => item.Value.Length).DefaultIfEmpty(0).Max();
                return maxLength*8 + 15; // 8 pixels per char approx + some padding.
            }
            return 120;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
