/*
 * Picks the editing template for a data grid cell by building XAML text at run time and loading it
 * with XamlReader. Cells whose CellValueType is ListValue get an editable combo box; every other
 * cell gets a borderless text box. The bound property name comes from the column's SortMemberPath
 * and is spliced into the template, so each column's editor binds to its own property. Both
 * templates set AttachedCellEditingFocus.Focus and look up converters by StaticResource key.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    internal class EditingCellTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // A null item yields no template at all.
            if (item == null)
            {
                return null;
            }

            // Expects the container to be a ContentPresenter whose Parent is the DataGridCell; the
            // column's SortMemberPath is used as the property path in the templates.
            string bindingPath = ((container as ContentPresenter).Parent as DataGridCell).Column.SortMemberPath;
            // Read through dynamic, so any item type works as long as it exposes CellValueType at
            // run time.
            CellValueType cellValueType = ((dynamic)item).CellValueType;

            if (cellValueType == CellValueType.ListValue)
            {
                // Doubled braces are format escapes that become literal binding braces, and {0}
                // becomes the path: a path of Value gives Binding Path=DataContext.Value. The
                // combo is enabled when Font[Value].IsReadOnly is false, and its drop-down is open
                // whenever it is enabled.
                return (DataTemplate)System.Windows.Markup.XamlReader.Load(System.Xml.XmlReader.Create(new System.IO.StringReader(
                       string.Format(@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
									<ComboBox HorizontalAlignment=""Stretch"" IsEditable=""True"" hs:AttachedCellEditingFocus.Focus=""True""
											  Text=""{{Binding Path=DataContext.{0}, RelativeSource={{RelativeSource TemplatedParent}}}}""
											  IsDropDownOpen=""{{Binding Path=IsEnabled, RelativeSource={{RelativeSource Self}}, Mode=OneWay}}""
											  ItemsSource=""{{Binding Path=DataContext.List, RelativeSource={{RelativeSource TemplatedParent}}}}"" 
											  SelectedValue=""{{Binding Path=DataContext.{0}, RelativeSource={{RelativeSource TemplatedParent}}}}""
											  IsEnabled=""{{Binding Path=DataContext.Font[{0}].IsReadOnly, Converter={{StaticResource toOppositeBoolConverter}}, RelativeSource={{RelativeSource TemplatedParent}}}}""/>
								</DataTemplate>", bindingPath))));
            }
            else
            {
                // Text box editor whose TextAlignment is derived from the cell's CellValueType
                // through cellValueAlignmentConverter.
                return (DataTemplate)System.Windows.Markup.XamlReader.Load(System.Xml.XmlReader.Create(new System.IO.StringReader(
                        string.Format(@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:hs=""clr-namespace:BelneLia.EDR.Infrastructure.CommonControls.DataGrids;assembly=BelneLia.EDR.Infrastructure"">
								   <TextBox Text=""{{Binding Path=DataContext.{0}, RelativeSource={{RelativeSource TemplatedParent}}}}""
											Background=""Transparent"" BorderThickness=""0""  Margin=""2"" hs:AttachedCellEditingFocus.Focus=""True""
											TextAlignment=""{{Binding Path=Content.CellValueType, Converter={{StaticResource cellValueAlignmentConverter}},  RelativeSource={{RelativeSource TemplatedParent}}}}""/>
								</DataTemplate>", bindingPath))));
            }
        }
    }
}
