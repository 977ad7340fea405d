using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// A collapsed column is 0 wide; for a visible one there is no value, so the next binding of a
    /// PriorityBinding (its actual width) is used.
    /// </summary>
    public class VisibilityToWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility && (Visibility)value == Visibility.Collapsed ? (object)0.0 : DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Shows a cell's value read-only: the value of the row's property named by the column.
    /// </summary>
    public class CellTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            System.Windows.Controls.ContentPresenter presenter = container as System.Windows.Controls.ContentPresenter;
            System.Windows.Controls.DataGridCell cell = presenter == null ? null : presenter.Parent as System.Windows.Controls.DataGridCell;
            if (item == null || cell == null)
            {
                return null;
            }

            return (DataTemplate)System.Windows.Markup.XamlReader.Load(System.Xml.XmlReader.Create(new System.IO.StringReader(
                string.Format(@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"">
                                    <TextBlock Text=""{{Binding Path=DataContext.{0}, RelativeSource={{RelativeSource TemplatedParent}}}}"" Margin=""2""/>
                                </DataTemplate>", cell.Column.SortMemberPath))));
        }
    }
}
