using BelneLia.InContextGuidance.Widgets.Primitive;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.InContextGuidance.Widgets
{
    /// <summary>
    /// A search field that runs the exchange search on Enter and, unless suppressed, shows the
    /// context's content in its popup while focused.
    /// </summary>
    [TemplatePart(Name = PART_TextBox, Type = typeof(TextBox))]
    public class SearchBox : InContextControlBase
    {
        private const string PART_TextBox = "PART_TextBox";

        public static readonly DependencyProperty IsPopupSuppressedProperty = DependencyProperty.Register(nameof(IsPopupSuppressed), typeof(bool), typeof(SearchBox), new PropertyMetadata(true));

        private TextBox _textBox;
        private SearchBoxPopup _popup;

        static SearchBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SearchBox), new FrameworkPropertyMetadata(typeof(SearchBox)));
        }

        public bool IsPopupSuppressed
        {
            get => (bool)GetValue(IsPopupSuppressedProperty);
            set => SetValue(IsPopupSuppressedProperty, value);
        }

        public override void OnApplyTemplate()
        {
            if (_textBox != null)
            {
                _textBox.KeyDown -= TextBox_KeyDown;
                _textBox.GotKeyboardFocus -= TextBox_GotKeyboardFocus;
            }

            _textBox = GetTemplateChild(PART_TextBox) as TextBox;
            if (_textBox != null)
            {
                _textBox.KeyDown += TextBox_KeyDown;
                _textBox.GotKeyboardFocus += TextBox_GotKeyboardFocus;
            }

            base.OnApplyTemplate();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && Commands.ResolvedSearch.CanExecute(_textBox.Text))
            {
                Commands.ResolvedSearch.Execute(_textBox.Text);
                e.Handled = true;
            }
        }

        private void TextBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!IsPopupSuppressed && Context != null)
            {
                (_popup ?? (_popup = new SearchBoxPopup(this) { StaysOpen = false })).IsOpen = true;
            }
        }
    }
}
