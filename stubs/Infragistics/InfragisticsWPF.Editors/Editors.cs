// Stand-in for Infragistics.Windows.Editors: XamMaskedEditor and XamComboEditor as plain WPF text/combo boxes.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Windows.Editors.Events;

[assembly: XmlnsDefinition("http://infragistics.com/Editors", "Infragistics.Windows.Editors")]

namespace Infragistics.Windows.Editors
{
    public enum InvalidValueBehavior
    {
        RetainValue,
        RevertValue,
        DisplayErrorMessage,
    }

    /// <summary>
    /// A text box whose typed text becomes Value of ValueType. A mask "{number:min-max}" limits the number;
    /// text that does not convert or lies outside raises EditModeValidationError and leaves Value as it was.
    /// Empty text gives DBNull.Value.
    /// </summary>
    public partial class XamMaskedEditor : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(XamMaskedEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        private bool _syncing;

        public XamMaskedEditor()
        {
            TextChanged += (s, e) => OnTextEdited();
        }

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }

        public Type ValueType { get; set; } = typeof(string);

        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }

        public char PromptChar { get; set; } = '_';

        public event RoutedPropertyChangedEventHandler<object> ValueChanged;

        public event EventHandler<EditModeValidationErrorEventArgs> EditModeValidationError;

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamMaskedEditor editor = (XamMaskedEditor)d;
            if (!editor._syncing)
            {
                editor._syncing = true;
                editor.Text = e.NewValue == null || e.NewValue == DBNull.Value ? string.Empty : Convert.ToString(e.NewValue, CultureInfo.CurrentCulture);
                editor._syncing = false;
            }
            editor.ValueChanged?.Invoke(editor, new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue));
        }

        private void OnTextEdited()
        {
            if (_syncing)
                return;
            object value;
            if (!TryConvert(Text.Trim(PromptChar, ' '), out value))
            {
                EditModeValidationError?.Invoke(this, new EditModeValidationErrorEventArgs(this));
                return;
            }
            _syncing = true;
            Value = value;
            _syncing = false;
        }

        private bool TryConvert(string text, out object value)
        {
            value = DBNull.Value;
            if (text.Length == 0)
                return true;
            try
            {
                value = Convert.ChangeType(text, ValueType, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
            Match range = Regex.Match(Mask ?? string.Empty, @"\{number:(-?\d+)-(-?\d+)\}");
            if (range.Success)
            {
                decimal number = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                return number >= decimal.Parse(range.Groups[1].Value, CultureInfo.InvariantCulture) && number <= decimal.Parse(range.Groups[2].Value, CultureInfo.InvariantCulture);
            }
            return true;
        }
    }

    /// <summary>An editable combo box whose Value is its text.</summary>
    public partial class XamComboEditor : ComboBox
    {
        static XamComboEditor()
        {
            TextProperty.OverrideMetadata(typeof(XamComboEditor), new FrameworkPropertyMetadata(string.Empty, (d, e) =>
                ((XamComboEditor)d).OnTextChanged((string)e.OldValue, (string)e.NewValue)));
        }


        public new event RoutedPropertyChangedEventHandler<string> TextChanged;

        /// <summary>Puts the editor into edit mode: focus on its text.</summary>
        public bool StartEditMode()
        {
            IsDropDownOpen = false;
            return Focus();
        }
    }
}

namespace Infragistics.Windows.Editors.Events
{
    public class EditModeValidationErrorEventArgs : RoutedEventArgs
    {
        public EditModeValidationErrorEventArgs(object editor)
        {
            Editor = editor;
        }

        public object Editor { get; private set; }

        public InvalidValueBehavior InvalidValueBehavior { get; set; }
    }
}
