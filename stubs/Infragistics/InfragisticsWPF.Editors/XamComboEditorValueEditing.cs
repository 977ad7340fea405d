// Stand-in for Infragistics.Windows.Editors.XamComboEditor as a value editor: Value follows the selected item (else the
// typed text) and setting it selects the item; edit mode runs from keyboard focus in to focus out, with the
// Started/Ending/Ended hooks, OnCoerceValue turning the typed text into the value, and the value-changed hooks.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public enum DropDownButtonDisplayMode
    {
        Always,
        MouseOver,
        Focused,
        OnlyInEditMode,
    }

    public partial class XamComboEditor
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(XamComboEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((XamComboEditor)d).ValuePropertyChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty ValueTypeProperty = ValueEditor.ValueTypeProperty.AddOwner(typeof(XamComboEditor));
        public static readonly DependencyProperty FormatProperty = ValueEditor.FormatProperty.AddOwner(typeof(XamComboEditor));
        public static readonly DependencyProperty DropDownButtonDisplayModeProperty = DependencyProperty.Register("DropDownButtonDisplayMode", typeof(DropDownButtonDisplayMode), typeof(XamComboEditor),
            new FrameworkPropertyMetadata(DropDownButtonDisplayMode.MouseOver));
        public static readonly DependencyProperty DropDownResizeModeProperty = DependencyProperty.Register("DropDownResizeMode", typeof(PopupResizeMode), typeof(XamComboEditor),
            new FrameworkPropertyMetadata(PopupResizeMode.Both));

        private static readonly DependencyPropertyKey DisplayValuePropertyKey = DependencyProperty.RegisterReadOnly("DisplayValue", typeof(object), typeof(XamComboEditor),
            new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty DisplayValueProperty = DisplayValuePropertyKey.DependencyProperty;

        private bool _syncing;
        private bool _isInEditMode;
        private object _originalValue;

        /// <summary>The combo box that shows the items: the editor itself here.</summary>
        protected ComboBox ComboBox { get { return this; } }

        /// <summary>The style of the combo box part.</summary>
        public Style ComboBoxStyle { get { return Style; } set { Style = value; } }

        public ValueConstraint ValueConstraint { get; set; }

        /// <summary>The value shown: the selected item, else the value.</summary>
        public object DisplayValue { get { return GetValue(DisplayValueProperty); } }

        /// <summary>The text shown for the value.</summary>
        public string DisplayText
        {
            get
            {
                string text;
                Exception error;
                ConvertValueToDisplayText(DisplayValue, out text, out error);
                return text;
            }
        }

        /// <summary>The text for a value (through Format); false with the error when it cannot be formatted.</summary>
        protected bool ConvertValueToDisplayText(object value, out string displayText, out Exception error)
        {
            error = null;
            try
            {
                displayText = value == null || value == DBNull.Value ? string.Empty
                    : !string.IsNullOrEmpty(Format) && value is IFormattable f ? f.ToString(Format, System.Globalization.CultureInfo.CurrentCulture)
                    : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
                return true;
            }
            catch (FormatException ex)
            {
                displayText = null;
                error = ex;
                return false;
            }
        }

        /// <summary>Makes the current value the one a later revert returns to.</summary>
        protected void InitializeOriginalValueFromValue()
        {
            _originalValue = Value;
        }

        /// <summary>Puts back the value the editor had when edit mode started.</summary>
        protected void RevertValueBackToOriginalValue()
        {
            Value = _originalValue;
            ValuePropertyChanged(_originalValue, _originalValue);
        }

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public Type ValueType { get { return (Type)GetValue(ValueTypeProperty); } set { SetValue(ValueTypeProperty, value); } }
        public string Format { get { return (string)GetValue(FormatProperty); } set { SetValue(FormatProperty, value); } }
        public DropDownButtonDisplayMode DropDownButtonDisplayMode { get { return (DropDownButtonDisplayMode)GetValue(DropDownButtonDisplayModeProperty); } set { SetValue(DropDownButtonDisplayModeProperty, value); } }
        public PopupResizeMode DropDownResizeMode { get { return (PopupResizeMode)GetValue(DropDownResizeModeProperty); } set { SetValue(DropDownResizeModeProperty, value); } }
        public bool IsInEditMode { get { return _isInEditMode; } }

        /// <summary>Leaves edit mode; with acceptChanges the typed text becomes the value (through OnCoerceValue).</summary>
        public void EndEditMode(bool acceptChanges, bool force)
        {
            if (!_isInEditMode)
                return;
            var ending = new EditModeEndingEventArgs(null, acceptChanges, force);
            OnEditModeEnding(ending);
            if (ending.Cancel && !force)
                return;
            if (ending.AcceptChanges && SelectedItem == null && ValueConstraint != null && !ValueConstraint.IsValid(Text))
            {
                var error = new EditModeValidationErrorEventArgs(this);
                OnEditModeValidationError(error);
                if (!error.Handled)
                    RevertValueBackToOriginalValue();
                if (error.InvalidValueBehavior == InvalidValueBehavior.RetainValue && !force)
                    return;
            }
            _isInEditMode = false;
            if (ending.AcceptChanges && SelectedItem == null && (ValueConstraint == null || ValueConstraint.IsValid(Text)))
                Value = OnCoerceValue(Text);
            OnEditModeEnded(new EditModeEndedEventArgs(null, ending.AcceptChanges));
        }

        protected virtual void OnTextChanged(string previousValue, string currentValue)
        {
            TextChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<string>(previousValue, currentValue));
            if (!_syncing && SelectedItem == null)
                SyncValue(currentValue);
        }

        protected virtual void OnSelectedItemChanged(object previousValue, object currentValue)
        {
            RaiseEvent(new RoutedPropertyChangedEventArgs<object>(previousValue, currentValue, SelectedItemChangedEvent));
            if (!_syncing)
                SyncValue(currentValue ?? Text);
        }

        protected virtual void OnValueChanged(object previousValue, object currentValue)
        {
        }

        /// <summary>The value for typed text: the text itself unless overridden.</summary>
        protected virtual object OnCoerceValue(object val)
        {
            return val;
        }

        protected virtual void OnEditModeStarted(EditModeStartedEventArgs args) { }
        protected virtual void OnEditModeEnding(EditModeEndingEventArgs args) { }
        protected virtual void OnEditModeEnded(EditModeEndedEventArgs args) { }
        protected virtual void OnEditModeValidationError(EditModeValidationErrorEventArgs args) { }
        protected virtual void OnDropDownClosed(RoutedEventArgs args) { }

        protected override void OnDropDownClosed(System.EventArgs e)
        {
            base.OnDropDownClosed(e);
            OnDropDownClosed(new RoutedEventArgs());
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            OnSelectedItemChanged(e.RemovedItems.Cast<object>().FirstOrDefault(), SelectedItem);
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (!_isInEditMode && !IsReadOnly)
            {
                _isInEditMode = true;
                InitializeOriginalValueFromValue();
                OnEditModeStarted(new EditModeStartedEventArgs(null));
            }
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin)
                EndEditMode(true, false);
        }

        private void SyncValue(object value)
        {
            _syncing = true;
            Value = value;
            _syncing = false;
        }

        private void ValuePropertyChanged(object oldValue, object newValue)
        {
            if (!_syncing)
            {
                _syncing = true;
                if (newValue != null && Items.Contains(newValue))
                    SelectedItem = newValue;
                else
                {
                    SelectedItem = null;
                    Text = newValue == null ? string.Empty : Convert.ToString(newValue);
                }
                _syncing = false;
            }
            SetValue(DisplayValuePropertyKey, SelectedItem ?? newValue);
            OnValueChanged(oldValue, newValue);
        }
    }
}
