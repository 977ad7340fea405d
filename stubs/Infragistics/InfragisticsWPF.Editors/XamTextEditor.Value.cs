// Stand-in for the value side of Infragistics.Windows.Editors.XamTextEditor: Value follows the text (and sets it),
// edit mode starts with keyboard focus and ends when the focus leaves.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public partial class XamTextEditor
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(XamTextEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((XamTextEditor)d).OnValueChanged(e.NewValue)));

        private bool _syncing;

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }

        public event EventHandler<EditModeStartedEventArgs> EditModeStarted;
        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        private void OnValueChanged(object value)
        {
            if (_syncing)
                return;
            _syncing = true;
            Text = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            _syncing = false;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (_syncing)
                return;
            _syncing = true;
            Value = Text;
            _syncing = false;
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            EditModeStarted?.Invoke(this, new EditModeStartedEventArgs(null));
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            EditModeEnded?.Invoke(this, new EditModeEndedEventArgs(null, true));
        }
    }
}
