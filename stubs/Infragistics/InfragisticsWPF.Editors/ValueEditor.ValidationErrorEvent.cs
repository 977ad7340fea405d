// Stand-in for the routed form of ValueEditor.EditModeValidationError (EditModeValidationErrorEvent), so styles
// can attach handlers with an EventSetter, and XamComboEditor.SelectedItemChanged as a routed event.
using System;
using System.Windows;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor
    {
        public static readonly RoutedEvent EditModeValidationErrorEvent = EventManager.RegisterRoutedEvent(
            "EditModeValidationError", RoutingStrategy.Bubble, typeof(EventHandler<EditModeValidationErrorEventArgs>), typeof(ValueEditor));
    }

    public partial class XamComboEditor
    {
        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
        {
            add { AddHandler(SelectedItemChangedEvent, value); }
            remove { RemoveHandler(SelectedItemChangedEvent, value); }
        }
    }
}
