// Stand-in for the EditModeValidationError routed event as XamTextEditor and XamComboEditor own it (the
// ValueEditor event), so styles for these editors can attach handlers with an EventSetter.
using System.Windows;

namespace Infragistics.Windows.Editors
{
    public partial class XamTextEditor
    {
        public static readonly RoutedEvent EditModeValidationErrorEvent = ValueEditor.EditModeValidationErrorEvent.AddOwner(typeof(XamTextEditor));
    }

    public partial class XamComboEditor
    {
        public static readonly RoutedEvent EditModeValidationErrorEvent = ValueEditor.EditModeValidationErrorEvent.AddOwner(typeof(XamComboEditor));
    }
}
