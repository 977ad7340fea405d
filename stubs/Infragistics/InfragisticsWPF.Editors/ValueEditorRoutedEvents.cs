// Stand-in for the routed events of the Infragistics editors: ValueEditor.ValueChangedEvent and
// XamComboEditor.SelectedItemChangedEvent, for handlers attached through styles.
using System.Windows;

namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor
    {
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(ValueEditor));
    }

    public partial class XamComboEditor
    {
        public static readonly RoutedEvent SelectedItemChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedItemChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(XamComboEditor));
    }
}
