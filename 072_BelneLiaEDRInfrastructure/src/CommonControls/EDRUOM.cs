using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// A unit selector: the caption, then the units of an EDRUOMViewModel with the chosen one.
    /// </summary>
    public class EDRUOM : EDRControlBase
    {
        public EDRUOM()
        {
            DockPanel panel = new DockPanel();
            TextBlock caption = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
            caption.SetBinding(TextBlock.TextProperty, new Binding("Caption"));
            DockPanel.SetDock(caption, Dock.Left);
            panel.Children.Add(caption);
            ComboBox units = new ComboBox();
            units.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("UOMList"));
            units.SetBinding(Selector.SelectedIndexProperty, new Binding("Unit") { Mode = BindingMode.TwoWay });
            units.SetBinding(UIElement.IsEnabledProperty, new Binding("Enabled"));
            panel.Children.Add(units);
            Content = panel;
        }
    }

    /// <summary>
    /// A physical quantity edit box with a list of suggested values and its unit selector.
    /// </summary>
    public class EDRPQEditList : EDRControlBase
    {
        public readonly ComboBox suggestionList;

        public EDRPQEditList()
        {
            DockPanel panel = new DockPanel();
            TextBlock caption = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
            caption.SetBinding(TextBlock.TextProperty, new Binding("Caption"));
            DockPanel.SetDock(caption, Dock.Left);
            panel.Children.Add(caption);
            ComboBox units = new ComboBox();
            units.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("UOMList"));
            units.SetBinding(Selector.SelectedIndexProperty, new Binding("Unit") { Mode = BindingMode.TwoWay });
            DockPanel.SetDock(units, Dock.Right);
            panel.Children.Add(units);
            suggestionList = new ComboBox { IsEditable = true };
            suggestionList.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("SuggestionList"));
            suggestionList.SetBinding(ComboBox.TextProperty, new Binding("Value") { Mode = BindingMode.TwoWay });
            suggestionList.LostFocus += (sender, e) =>
            {
                CommonViewModel.EDRPQEditListViewModel viewModel = DataContext as CommonViewModel.EDRPQEditListViewModel;
                if (viewModel != null)
                {
                    viewModel.EditBoxLostFocus();
                }
            };
            panel.Children.Add(suggestionList);
            Content = panel;
        }
    }
}
