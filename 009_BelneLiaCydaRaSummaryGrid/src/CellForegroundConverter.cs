/*
 * Chooses a cell's text color from a multi-binding of its RowProxy and column property key: cells
 * the grid cache reports as read-only draw black, and editable cells draw blue.
 */
using BelneLia.CydaRa.SummaryGrid.GridInternals;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.CydaRa.SummaryGrid
{
    internal class CellForegroundConverter : IMultiValueConverter
    {
        public object Convert(object[] value, Type targettype, object parameter, CultureInfo culture)
        {
            RowProxy rowProxy = value[0] as RowProxy;
            string propertyKey = value[1] as string;
            if (rowProxy != null && !string.IsNullOrWhiteSpace(propertyKey))
            {
                RowProxyPropertyDescriptor property = rowProxy.GridCache.FindColumnProperty(propertyKey);
                bool? isReadOnly = rowProxy.GridCache.IsReadOnly(rowProxy, property);
                // A null answer from IsReadOnly counts as editable and gets blue; only a missing
                // proxy or a blank key falls through to black at the end.
                if (isReadOnly.HasValue && isReadOnly.Value)
                    return Brushes.Black;
                else
                    return Brushes.Blue;
            }
            return Brushes.Black;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
