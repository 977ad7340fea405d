using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// Palette button for one model: shows the selected item's drawing (or header); its arrow opens a popup
    /// listing Items to choose from. Raises PopupOpened when the list opens and Selected when an item is chosen
    /// or the button itself is pressed.
    /// </summary>
    public class DropdownButton : ContentControl
    {
        public static readonly RoutedEvent PopupOpenedEvent = EventManager.RegisterRoutedEvent("PopupOpened", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DropdownButton));
        public static readonly RoutedEvent SelectedEvent = EventManager.RegisterRoutedEvent("Selected", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DropdownButton));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(DropdownButton), new PropertyMetadata(null, (d, e) => ((DropdownButton)d).ShowItem()));
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(DropdownButton), new PropertyMetadata(false, (d, e) => ((DropdownButton)d).main.IsChecked = (bool)e.NewValue));

        private readonly ToggleButton main = new ToggleButton { Padding = new Thickness(1) };
        private readonly ToggleButton arrow = new ToggleButton { Content = "\u25BE", Width = 12, Padding = new Thickness(0) };
        private readonly Popup popup = new Popup { StaysOpen = false, Placement = PlacementMode.Bottom };
        private readonly ListBox list = new ListBox();

        public DropdownButton()
        {
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(arrow, Dock.Right);
            panel.Children.Add(arrow);
            panel.Children.Add(main);
            popup.PlacementTarget = this;
            popup.Child = list;
            panel.Children.Add(popup);
            Content = panel;
            list.ItemTemplate = CreateItemTemplate();
            arrow.Click += (sender, e) => { popup.IsOpen = arrow.IsChecked == true && list.Items.Count > 0; };
            popup.Opened += (sender, e) => RaiseEvent(new RoutedEventArgs(PopupOpenedEvent, this));
            popup.Closed += (sender, e) => arrow.IsChecked = false;
            list.MouseLeftButtonUp += (sender, e) => { if (list.SelectedItem != null) { popup.IsOpen = false; Select(list.SelectedItem); } };
            main.Click += (sender, e) => { main.IsChecked = IsChecked; Select(SelectedItem); };
        }

        public IEnumerable Items
        {
            get { return list.ItemsSource ?? list.Items; }
            set { list.ItemsSource = value; }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        private void Select(object item)
        {
            SelectedItem = item;
            RaiseEvent(new RoutedEventArgs(SelectedEvent, this));
        }

        private void ShowItem()
        {
            list.SelectedItem = SelectedItem;
            BindingOperations.ClearBinding(main, ContentProperty);
            main.Content = null;
            if (SelectedItem is LibraryItem)
            {
                main.SetBinding(ContentProperty, new Binding(SelectedItem is Icon ? "DrawingElement" : "SelectedIcon.DrawingElement") { Source = SelectedItem, TargetNullValue = SelectedItem.ToString() });
                main.ToolTip = SelectedItem is Icon && ((Icon)SelectedItem).Parent != null ? ((Icon)SelectedItem).Parent.ToString() : SelectedItem.ToString();
            }
        }

        private static DataTemplate CreateItemTemplate()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new Binding("Header"));
            text.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 0, 0, 0));
            panel.AppendChild(text);
            return new DataTemplate { VisualTree = panel };
        }
    }
}
