/*
 * Picks the background brush for a grid element from a multi-binding of the XamDataGrid, a row
 * count and a column count. In horizontal orientation the row count decides, otherwise the column
 * count; odd counts get a tinted brush parsed from a hex string and even counts get white, which
 * gives alternating bands.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;


namespace BelneLia.CydaRa.SummaryGrid
{
    internal class BackgroundConverter : IMultiValueConverter
    {
        public object Convert(object[] value, Type targettype, object parameter, CultureInfo culture)
        {
            XamDataGrid xamdataGrid = value[0] as XamDataGrid;
            int? rowCount = value[1] as int?;
            int? columnCount = value[2] as int?;
            if (xamdataGrid != null)
            {
                // -99 marks a missing count; a bound value that is not a boxed int arrives as null
                // and is folded into the same marker.
                int? count = -99;
                if (xamdataGrid.ViewSettings.Orientation == Orientation.Horizontal)
                    count = rowCount ?? -99;
                else
                    count = columnCount ?? -99;
                if ((count ?? -99) == -99 || (count == null))
                {
                    return Brushes.White;  //No Count defined, not sure what we're looking at yet
                }
                else
                {
                    // Example: count 3 gives 1 and the tinted brush, count 4 gives 0 and white,
                    // and -3 gives -1, which is also tinted.
                    int? result = count % 2;
                    if ((result ?? 0) != 0)
                    {
                        BrushConverter bc = new BrushConverter();
                        return (Brush)bc.ConvertFromString("#FFCFDDEE");
                    }
                    else
                    {
                        return Brushes.White;
                    }
                }
            }
            else
            {
                return Brushes.White;
            }
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
