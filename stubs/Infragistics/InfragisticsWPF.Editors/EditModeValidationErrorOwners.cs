// Stand-in for the EditModeValidationError routed event as XamTextEditor and XamComboEditor own it (the
// ValueEditor event), so styles for these editors can attach handlers with an EventSetter.
using System;
using System.Windows;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public partial class XamTextEditor
    {
        public static readonly RoutedEvent EditModeValidationErrorEvent = ValueEditor.EditModeValidationErrorEvent.AddOwner(typeof(XamTextEditor));

        public event EventHandler<EditModeValidationErrorEventArgs> EditModeValidationError
        {
            add { AddHandler(EditModeValidationErrorEvent, value); }
            remove { RemoveHandler(EditModeValidationErrorEvent, value); }
        }
    }

    public partial class XamComboEditor
    {
        public static readonly RoutedEvent EditModeValidationErrorEvent = ValueEditor.EditModeValidationErrorEvent.AddOwner(typeof(XamComboEditor));

        public event EventHandler<EditModeValidationErrorEventArgs> EditModeValidationError
        {
            add { AddHandler(EditModeValidationErrorEvent, value); }
            remove { RemoveHandler(EditModeValidationErrorEvent, value); }
        }
    }
}
