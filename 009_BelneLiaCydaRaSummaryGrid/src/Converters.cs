/*
 * Holds the WPF value converters that style the summary grid's labels, record selectors and
 * borders by the XamDataGrid orientation and each row's status, plus a comparer for ordering mixed
 * cell values. The converters read the bound element or record, walk to the RowProxy behind it
 * where needed, and return a brush, tooltip text, image path or thickness. None of them support
 * converting back.
 */
using BelneLia.CydaRa.SummaryGrid.GridInternals;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace BelneLia.CydaRa.SummaryGrid
{
    internal class MultiValueLabelConverter : IMultiValueConverter
    {
        /// <summary>
        /// Header label background: an unset first binding value yields the tinted brush. In
        /// horizontal layout odd row indexes are tinted and even ones white, so index 1 is tinted
        /// and 2 is white. In any other layout the ColumnHeaderBrush resource is looked up from the
        /// SummaryGridControl found for the grid.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            BrushConverter bc = new BrushConverter();
            Brush dataRowBrush = (Brush)bc.ConvertFromString("#FFCFDDEE");
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return dataRowBrush;
            }
            int rowindex = (int)values[0];
            XamDataGrid grid = values[1] as XamDataGrid;
            SummaryGridControl sg = SummaryGridControl.GetSummaryGridControl(grid);

            if (grid != null)
            {
                if (grid.ViewSettings.Orientation == Orientation.Horizontal)
                {
                    if ((rowindex % 2) != 0)
                    {
                        return dataRowBrush;
                    }
                    return Brushes.White;
                }
                return sg.FindResource("ColumnHeaderBrush");
            }
            else
            {
                return dataRowBrush;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    internal class RecordSelectorToolTipConverter : IMultiValueConverter
    {
        /// <summary>
        /// Tooltip for a record selector: a checked row whose status is Error or Warning shows its
        /// non-blank status report. Every other case falls back to an orientation-dependent
        /// localized prompt, or to an empty string when no grid is bound.
        /// </summary>
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            DataRecord currentRecord = value[0] as DataRecord;
            if (currentRecord != null)
            {
                RowProxy rp = currentRecord.DataItem as RowProxy;
                if (rp != null && rp.CheckStatus)
                {
                    if (rp.GridRow.EEStatus == "Error" || rp.GridRow.EEStatus == "Warning")
                    {
                        string s = rp.StatusReport;
                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            return s;
                        }
                    }
                }
            }
            XamDataGrid grid = value[1] as XamDataGrid;
            if (grid == null)
            {
                return string.Empty;
            }
            else if (grid.ViewSettings.Orientation == Orientation.Horizontal)
            {
                return Strings.SummaryGridControl_SelectColumn;
            }
            else
            {
                return Strings.SummaryGridControl_SelectRow;
            }
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


    internal class WarningImageConverter : IValueConverter
    {
        /// <summary>
        /// Walks from the bound Image to its templated RecordSelector, then to the DataRecord and
        /// its RowProxy, and returns the component resource path of the warning or error icon for a
        /// checked row. Any break in that chain, or any other status, returns null, so no icon is
        /// shown.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            Image img = value as Image;
            if (img != null)
            {
                RecordSelector rs = img.TemplatedParent as RecordSelector;
                if (rs != null)
                {
                    DataRecord dr = rs.Record as DataRecord;
                    if (dr != null)
                    {
                        RowProxy rp = dr.DataItem as RowProxy;
                        if (rp != null && rp.CheckStatus)
                        {
                            string status = rp.GridRow.EEStatus;
                            if (!string.IsNullOrWhiteSpace(status))
                            {
                                if (status == "Warning")
                                    return @"/BelneLia.CydaRa.SummaryGrid;component/Images/Warning_32.png";
                                if (status == "Error")
                                    return @"/BelneLia.CydaRa.SummaryGrid;component/Images/RedX_trans_32.png";
                            }
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class LabelPresenterBorderThicknessConverter : IValueConverter
    {
        /// <summary>
        /// Thickness arguments are left, top, right, bottom. Label presenters get no top edge,
        /// except when the grid is not horizontal, where they get no left edge instead; a missing
        /// presenter or grid uses the horizontal value.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            LabelPresenter lp = value as LabelPresenter;
            if (lp == null)
            {
                return new Thickness(1.0, 0, 1.0, 1.0);
            }
            XamDataGrid grid = ((DataItemPresenter)lp).DataPresenter as XamDataGrid;
            if (grid == null)
            {
                return new Thickness(1.0, 0, 1.0, 1.0);
            }
            if (grid.ViewSettings.Orientation == Orientation.Horizontal)
            {
                return new Thickness(1.0, 0, 1.0, 1.0);
            }
            return new Thickness(0, 1.0, 1.0, 1.0);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class RecordSelectorBorderThicknessConverter : IValueConverter
    {
        /// <summary>
        /// Mirror of the label rule: record selectors drop their left edge when horizontal or
        /// unbound and their top edge otherwise, reading the orientation from the selector itself
        /// rather than from the grid.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RecordSelector lp = value as RecordSelector;
            if (lp == null)
            {
                return new Thickness(0, 1.0, 1.0, 1.0);
            }
            if (lp.Orientation == Orientation.Horizontal)
            {
                return new Thickness(0, 1.0, 1.0, 1.0);
            }
            return new Thickness(1.0, 0, 1.0, 1.0);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Orders values of mixed types: nulls first, then hyperlinks by their HyperLinkInfo text, then
    /// ints, then doubles, and finally any pair by ToString under the invariant culture. Every
    /// result is normalized to -1, 0 or 1.
    /// </summary>
    public class Comparer : IComparer
    {
        public int Compare(object x, object y)
        {
            if (x == null && y != null)
                return -1;
            if (x != null && y == null)
                return 1;
            if (x == null && y == null)
                return 0;
            var hx = x as Hyperlink;
            var hy = y as Hyperlink;
            if (hx != null && hy != null)
            {
                HyperLinkInfo hix = hx.Tag as HyperLinkInfo;
                HyperLinkInfo hiy = hy.Tag as HyperLinkInfo;
                // If either hyperlink has no HyperLinkInfo in its Tag, the result is -1, which
                // places x first.
                if (hix == null || hiy == null)
                {
                    return -1;
                }
                int tres = string.Compare(hix.Text, hiy.Text, StringComparison.InvariantCulture);
                if (tres < 0)
                    return -1;
                else if (tres == 0)
                    return 0;
                else if (tres > 0)
                    return 1;
            }
            // Boxed ints and doubles only match their own type here. An int against a double falls
            // through to the string comparison, so 10 versus 9.5 compares "10" with "9.5" and
            // gives -1.
            int? intx = x as int?;
            int? inty = y as int?;
            if (intx != null && inty != null)
            {
                if (intx == inty)
                    return 0;
                if (intx > inty)
                    return 1;
                if (intx < inty)
                    return -1;
            }
            double? dblx = x as double?;
            double? dbly = y as double?;
            if (dblx != null && dbly != null)
            {
                if (dblx == dbly)
                    return 0;
                if (dblx > dbly)
                    return 1;
                if (dblx < dbly)
                    return -1;
            }
            // default compare method: ToString() and return
            string sx = x.ToString();
            string sy = y.ToString();
            int res = string.Compare(sx, sy, StringComparison.InvariantCulture);
            if (res < 0)
                return -1;
            else if (res == 0)
                return 0;
            else if (res > 0)
                return 1;
            // should not get here
            return -1;
        }
    }
}
