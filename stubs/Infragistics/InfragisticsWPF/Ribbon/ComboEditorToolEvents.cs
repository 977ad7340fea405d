// Stand-in for Infragistics.Windows.Ribbon.ComboEditorTool's events: the selected item's change and the
// drop-down's opening and closing, raised as routed events from the combo box underneath.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Ribbon
{
    public partial class ComboEditorTool
    {
        public static readonly RoutedEvent SelectedItemChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedItemChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(ComboEditorTool));

        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
        {
            add { AddHandler(SelectedItemChangedEvent, value); }
            remove { RemoveHandler(SelectedItemChangedEvent, value); }
        }

        public new event RoutedEventHandler DropDownOpened;
        public new event RoutedEventHandler DropDownClosed;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            object previous = e.RemovedItems.Count > 0 ? e.RemovedItems[0] : null;
            RaiseEvent(new RoutedPropertyChangedEventArgs<object>(previous, SelectedItem, SelectedItemChangedEvent));
        }

        protected override void OnDropDownOpened(EventArgs e)
        {
            base.OnDropDownOpened(e);
            DropDownOpened?.Invoke(this, new RoutedEventArgs(null, this));
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            DropDownClosed?.Invoke(this, new RoutedEventArgs(null, this));
        }
    }
}
