/*
 * Filters what can be typed into a text box according to ParseStyle. Setting ParseStyle stores a
 * mode in VARTYPE, and OnPreviewTextInput and OnPreviewKeyDown both read that mode. Input is
 * rejected by marking the event handled before it is passed on to the base TextBox. LETTERS mode
 * allows letters, digits and a set of punctuation, while FLOAT mode allows digits, signs, one
 * decimal separator and one exponent letter.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;
using System.Media;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public class TextBoxEx : TextBox
    {
        private ParsStyles _parseStyle;

        /// <summary>
        /// Filter mode read by both preview overrides: 1 for FLOAT, 2 for LETTERS, and the default
        /// 0 applies no filtering.
        /// </summary>
        private int VARTYPE;

        public TextBoxEx()
        {
        }

        static TextBoxEx()
        {
            // Makes WPF look up the default style by the TextBoxEx type rather than using
            // TextBox's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBoxEx),
                                                     new FrameworkPropertyMetadata(typeof(TextBoxEx)));
        }

        public ParsStyles ParseStyle
        {
            get { return _parseStyle; }
            set
            {
                _parseStyle = value;
                // Styles other than FLOAT and LETTERS leave VARTYPE at its previous value.
                if (_parseStyle == ParsStyles.FLOAT)
                {
                    VARTYPE = 1;
                }
                else if (_parseStyle == ParsStyles.LETTERS)
                {
                    VARTYPE = 2;
                }
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // The checks use the whole current text, not the caret position or selection, so n is
            // 0 only when the box is empty.
            int n = this.Text.Length;
            string szText = this.Text;
            char c = e.Text[0];
            if (this.VARTYPE == 2)
            {
                // An empty box accepts only a letter, digit, carriage return (13) or backspace (8)
                // as its first character.
                if (n == 0 && (!Char.IsLetterOrDigit(c) && c != 13 && c != 8))
                {
                    e.Handled = true;
                }
                else if (n > 0 && !Char.IsLetterOrDigit(c) && c != '$' && c != ',' && c != ':' && c != '+' && c != '-' && c != ';' && c != '/' && c != '=' && c != '*' && c != '.' && c != '&' && c != '(' && c != ')' && c != '[' && c != ']' && c != '{' && c != '}' && c != '<' && c != '>' && c != 13 &&
                    c != 8)
                {
                    e.Handled = true;
                }
            }
            else if (this.VARTYPE == 1)
            {
                string decimalSymbol = MaskingAndValidatingHelper.GetSystemDecimalSymbol();
                char decimalSymbolChar = decimalSymbol[0];
                // Outside '0' to '9' (48 to 57), only the system decimal symbol, '.' (46),
                // backspace, '-' (45), '+' (43) and the exponent letters d, D, e and E get
                // through.
                if (c < 48 || c > 57)
                {
                    if (c != decimalSymbolChar && c != 46 && c != 8 && c != 45 && c != 43 && c != 100 && c != 68 && c != 101 && c != 69)
                        e.Handled = true;
                }

                // Allows one decimal point and one exponent letter: typing 'E' into "1.5e3" is
                // rejected because 'e' is already present, and a second '.' is rejected the same
                // way.
                if (c == 46 && szText.Contains('.') ||
                  c == decimalSymbolChar && szText.Contains(decimalSymbolChar) ||
                  c == 'e' && (szText.Contains('e') || szText.Contains('E') || szText.Contains('d') || szText.Contains('D')) ||
                  c == 'd' && (szText.Contains('e') || szText.Contains('E') || szText.Contains('d') || szText.Contains('D')) ||
                  c == 'E' && (szText.Contains('e') || szText.Contains('E') || szText.Contains('d') || szText.Contains('D')) ||
                 c == 'D' && (szText.Contains('e') || szText.Contains('E') || szText.Contains('d') || szText.Contains('D')))
                {
                    e.Handled = true;
                }
            }

            // The base handler runs even when the character was rejected; the Handled flag is what
            // stops it from being inserted.
            base.OnPreviewTextInput(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (this.VARTYPE == 1)
            {
                // Blocks the period or comma key unless it matches the system decimal symbol, so
                // the key for the other separator does nothing in FLOAT mode.
                if (e.Key == Key.OemPeriod)
                {
                    string decimalSymbol = MaskingAndValidatingHelper.GetSystemDecimalSymbol();
                    if (decimalSymbol != ".")
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.OemComma)
                {
                    string decimalSymbol = MaskingAndValidatingHelper.GetSystemDecimalSymbol();
                    if (decimalSymbol != ",")
                    {
                        e.Handled = true;
                    }

                }
            }
            // Beeps whenever the event is marked handled at this point.
            if (e.Handled)
            {
                SystemSounds.Asterisk.Play();
            }
            base.OnPreviewKeyDown(e);
        }
    }
}
