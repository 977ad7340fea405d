// Stand-in for XamTextEditor's routed EditModeStarting and EditModeEnding events (styles attach them with an
// EventSetter): raised as the editor is about to take and to lose the keyboard focus.
using System;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public partial class XamTextEditor
    {
        public static readonly RoutedEvent EditModeStartingEvent = EventManager.RegisterRoutedEvent(
            "EditModeStarting", RoutingStrategy.Bubble, typeof(EventHandler<EditModeStartingEventArgs>), typeof(XamTextEditor));
        public static readonly RoutedEvent EditModeEndingEvent = EventManager.RegisterRoutedEvent(
            "EditModeEnding", RoutingStrategy.Bubble, typeof(EventHandler<EditModeEndingEventArgs>), typeof(XamTextEditor));

        public event EventHandler<EditModeStartingEventArgs> EditModeStarting
        {
            add { AddHandler(EditModeStartingEvent, value); }
            remove { RemoveHandler(EditModeStartingEvent, value); }
        }

        public event EventHandler<EditModeEndingEventArgs> EditModeEnding
        {
            add { AddHandler(EditModeEndingEvent, value); }
            remove { RemoveHandler(EditModeEndingEvent, value); }
        }

        /// <summary>A cancelled EditModeStarting keeps the focus away.</summary>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewGotKeyboardFocus(e);
            var starting = new EditModeStartingEventArgs { RoutedEvent = EditModeStartingEvent };
            RaiseEvent(starting);
            e.Handled |= starting.Cancel;
        }

        /// <summary>A cancelled EditModeEnding keeps the focus in the editor.</summary>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewLostKeyboardFocus(e);
            var ending = new EditModeEndingEventArgs(null, true, false) { RoutedEvent = EditModeEndingEvent };
            RaiseEvent(ending);
            e.Handled |= ending.Cancel;
        }
    }
}

namespace Infragistics.Windows.Editors.Events
{
    public class EditModeStartingEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }
}
