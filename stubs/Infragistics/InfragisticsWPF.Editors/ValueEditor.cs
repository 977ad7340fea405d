// Stand-in for Infragistics.Windows.Editors.ValueEditor: the base of the value editors. Value is typed by ValueType;
// Text shows it (through Format); edit mode starts with focus and ends by committing the text, or raises
// EditModeValidationError and keeps the old Value when the text does not convert.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ValueEditor)d).OnValueChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register("ValueType", typeof(Type), typeof(ValueEditor),
            new FrameworkPropertyMetadata(typeof(string), (d, e) => ((ValueEditor)d).SyncText()));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ValueEditor),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, (d, e) => ((ValueEditor)d).SyncText()));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ValueEditor),
            new FrameworkPropertyMetadata(false));

        private bool _isInEditMode;

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public Type ValueType { get { return (Type)GetValue(ValueTypeProperty); } set { SetValue(ValueTypeProperty, value); } }
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public string Format { get { return (string)GetValue(FormatProperty); } set { SetValue(FormatProperty, value); } }
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public bool IsInEditMode { get { return _isInEditMode; } }
        public bool IsFocusWithin { get { return IsKeyboardFocusWithin; } }

        public event EventHandler<EditModeStartedEventArgs> EditModeStarted;
        public event EventHandler<EditModeEndingEventArgs> EditModeEnding;
        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;
        public event EventHandler<EditModeValidationErrorEventArgs> EditModeValidationError;
        public event RoutedPropertyChangedEventHandler<object> ValueChanged;

        /// <summary>Enters edit mode unless read-only; true when in edit mode afterwards.</summary>
        public bool StartEditMode()
        {
            if (!_isInEditMode && !IsReadOnly)
            {
                _isInEditMode = true;
                OriginalValue = Value;
                OnEditModeStarted(new EditModeStartedEventArgs(this));
            }
            return _isInEditMode;
        }

        /// <summary>Leaves edit mode; with acceptChanges the text becomes Value when it converts.</summary>
        public void EndEditMode(bool acceptChanges, bool force)
        {
            if (!_isInEditMode)
                return;
            var ending = new EditModeEndingEventArgs(this, acceptChanges, force);
            OnEditModeEnding(ending);
            if (ending.Cancel && !force)
                return;
            bool accepted = ending.AcceptChanges;
            if (accepted)
            {
                object value;
                if (TryConvertText(Text, out value))
                {
                    Value = value;
                }
                else
                {
                    var error = new EditModeValidationErrorEventArgs(this);
                    OnEditModeValidationError(error);
                    if (error.InvalidValueBehavior == InvalidValueBehavior.RetainValue && !force)
                        return;
                    accepted = false;
                }
            }
            _isInEditMode = false;
            SyncText();
            OnEditModeEnded(new EditModeEndedEventArgs(this, accepted));
        }

        protected virtual void OnEditModeStarted(EditModeStartedEventArgs args) { EditModeStarted?.Invoke(this, args); }
        protected virtual void OnEditModeEnding(EditModeEndingEventArgs args) { EditModeEnding?.Invoke(this, args); }
        protected virtual void OnEditModeEnded(EditModeEndedEventArgs args) { EditModeEnded?.Invoke(this, args); }
        protected virtual void OnEditModeValidationError(EditModeValidationErrorEventArgs args) { EditModeValidationError?.Invoke(this, args); args.RoutedEvent = EditModeValidationErrorEvent; RaiseEvent(args); }

        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            SyncText();
            ValueChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<object>(oldValue, newValue));
        }

        /// <summary>Text to Value by ValueType; empty text gives null.</summary>
        protected virtual bool TryConvertText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text))
                return true;
            Type type = Nullable.GetUnderlyingType(ValueType ?? typeof(string)) ?? ValueType ?? typeof(string);
            try
            {
                value = type.IsEnum ? Enum.Parse(type, text, true) : Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }
        }

        private void SyncText()
        {
            if (_isInEditMode)
                return;
            object value = Value;
            string format = Format;
            Text = value == null || value == DBNull.Value ? string.Empty
                : !string.IsNullOrEmpty(format) && value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture)
                : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            StartEditMode();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin)
                EndEditMode(true, false);
        }
    }
}

namespace Infragistics.Windows.Editors.Events
{
    public class EditModeStartedEventArgs : RoutedEventArgs
    {
        public EditModeStartedEventArgs(ValueEditor editor) { Editor = editor; }
        public ValueEditor Editor { get; private set; }
    }

    public class EditModeEndingEventArgs : RoutedEventArgs
    {
        public EditModeEndingEventArgs(ValueEditor editor, bool acceptChanges, bool force)
        {
            Editor = editor;
            AcceptChanges = acceptChanges;
            Force = force;
        }
        public ValueEditor Editor { get; private set; }
        public bool AcceptChanges { get; set; }
        public bool Cancel { get; set; }
        public bool Force { get; private set; }
    }

    public class EditModeEndedEventArgs : RoutedEventArgs
    {
        public EditModeEndedEventArgs(ValueEditor editor, bool changesAccepted)
        {
            Editor = editor;
            ChangesAccepted = changesAccepted;
        }
        public ValueEditor Editor { get; private set; }
        public bool ChangesAccepted { get; private set; }
    }
}
