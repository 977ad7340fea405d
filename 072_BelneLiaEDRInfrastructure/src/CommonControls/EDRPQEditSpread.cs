using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// A physical quantity over several elements: a caption, then the values of the elements in a
    /// list beside the unit selector. Its view model gives Caption, Values (ValueListBoxItem),
    /// UOMList and Unit.
    /// </summary>
    public class EDRPQEditSpread : EDRControlBase
    {
        public EDRPQEditSpread()
        {
            DockPanel dockPanel = new DockPanel();
            Label caption = new Label();
            caption.SetBinding(ContentControl.ContentProperty, new Binding("Caption"));
            DockPanel.SetDock(caption, Dock.Top);
            dockPanel.Children.Add(caption);

            Grid grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ListBox values = new ListBox { DisplayMemberPath = "Value" };
            values.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Values"));
            ComboBox units = new ComboBox { VerticalAlignment = VerticalAlignment.Top };
            units.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("UOMList"));
            units.SetBinding(Selector.SelectedIndexProperty, new Binding("Unit") { Mode = BindingMode.TwoWay });
            Grid.SetColumn(units, 1);
            grid.Children.Add(values);
            grid.Children.Add(units);
            dockPanel.Children.Add(grid);
            Content = dockPanel;
        }
    }

    /// <summary>
    /// One element's value in an EDRPQEditSpread list.
    /// </summary>
    public class ValueListBoxItem
    {
        public ValueListBoxItem(int element, string value)
        {
            Element = element;
            Value = value;
        }

        public int Element { get; private set; }

        public string Value { get; set; }
    }
}
