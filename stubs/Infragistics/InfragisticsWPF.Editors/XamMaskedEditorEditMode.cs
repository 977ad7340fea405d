// Stand-in for Infragistics.Windows.Editors.XamMaskedEditor: its edit mode (keyboard focus inside the editor).
using System.Windows;
using System.Windows.Input;

namespace Infragistics.Windows.Editors
{
    public partial class XamMaskedEditor
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(XamMaskedEditor), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty FormatProperty = ValueEditor.FormatProperty.AddOwner(typeof(XamMaskedEditor));

        private bool _isInEditMode;

        public string Format { get { return (string)GetValue(FormatProperty); } set { SetValue(FormatProperty, value); } }

        public event System.EventHandler<Events.EditModeStartedEventArgs> EditModeStarted;

        /// <summary>True while the editor edits; setting it true focuses the editor, false leaves edit mode.</summary>
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set
            {
                _isInEditMode = value;
                if (value && !IsKeyboardFocusWithin)
                    Focus();
            }
        }

        public bool IsFocusWithin { get { return IsKeyboardFocusWithin; } }

        /// <summary>Enters edit mode: focus on the editor's text.</summary>
        public bool StartEditMode()
        {
            IsInEditMode = true;
            return _isInEditMode;
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (!_isInEditMode)
            {
                _isInEditMode = true;
                EditModeStarted?.Invoke(this, new Events.EditModeStartedEventArgs(null));
            }
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            EndEditMode(true, false);
        }
    }
}
