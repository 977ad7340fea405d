/*
 * NumericHelper supplies the current culture's decimal separator, and NumericTextBox uses it to
 * filter typing so that only digits, a leading minus sign and a single decimal symbol reach the
 * text. Filtering happens in two stages: OnKeyDown first blocks keys outside an allowed set and
 * turns the numeric keypad's decimal key into the locale's symbol, and then OnPreviewTextInput
 * checks where the minus sign falls and whether a second separator is being added. Both stages
 * read only the first character of DecimalSymbol.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public class NumericHelper
    {
        /// <summary>
        /// Holds the separator after the first read. An empty value means it has not been fetched
        /// yet.
        /// </summary>
        private static string m_strDecimalSymbol = string.Empty;

        public static string DecimalSymbol
        {
            get
            {
                if (string.IsNullOrEmpty(m_strDecimalSymbol))
                {
                    // The culture is queried only while the cached value is empty, so after the
                    // first read the separator is reused. If the culture returns nothing, "." is
                    // used instead, so callers indexing [0] always find a character.
                    m_strDecimalSymbol = GetSystemDecimalSymbol();
                    if (string.IsNullOrEmpty(m_strDecimalSymbol))
                    {
                        m_strDecimalSymbol = ".";
                    }
                }

                return m_strDecimalSymbol;
            }
        }        

        private static string GetSystemDecimalSymbol()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }
    }

    /// <summary>
    /// NumericTextBox is to restrict control input to numeric chars and decimal symbol
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public NumericTextBox()
        {

        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            int iSelectionStart = SelectionStart;
            string strText = Text;
            // Only the first character of the composed text is checked, so multi-character input
            // is judged by its first character alone.
            char input = e.Text[0];

            //negative sign"-" symbol can only appear as the first character.
            if (input == '-' && iSelectionStart != 0)
            {
                e.Handled = true;
            }
            else if (input == NumericHelper.DecimalSymbol[0])
            {
                //There is only one decimal symbol allowed.
                if (!string.IsNullOrEmpty(strText) && strText.Contains(NumericHelper.DecimalSymbol[0]))
                {
                    e.Handled = true;
                }
            }

            base.OnPreviewTextInput(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // A key pressed while Shift is held is always marked handled, which blocks shifted
            // symbols and capitals.
            bool bShiftDown = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            char strDecimalSymbol = NumericHelper.DecimalSymbol[0];
            if (!bShiftDown)
            {
                bool bDecimalSymbol = false;
                // The separator decides which main-keyboard key counts as decimal: "." accepts
                // OemPeriod, "," accepts OemComma, and any other separator accepts neither.
                if (strDecimalSymbol == '.')
                {
                    bDecimalSymbol = (e.Key == Key.OemPeriod);
                }

                if (strDecimalSymbol == ',')
                {
                    bDecimalSymbol = (e.Key == Key.OemComma);
                }

                //Allow Numlock and Decimal since they are numeric and negative sign
                if (e.Key == Key.Subtract || e.Key == Key.Decimal || bDecimalSymbol || e.Key == Key.OemMinus
                    || ((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9)) || ((e.Key >= Key.D0) && (e.Key <= Key.D9))
                    || e.Key == Key.Tab)
                {
                    //Decimal key is not automatically recognized.
                    //Here we hanlde it to meet the different locale setting.
                    if (e.Key == Key.Decimal && NumericHelper.DecimalSymbol[0] != '.')
                    {
                        // The numeric keypad's Decimal key produces ".", so when the locale uses
                        // another separator such as ",", a TextInput event carrying that separator
                        // is raised on the source element instead. The key itself is then marked
                        // handled, so only the locale's symbol arrives.
                        IInputElement el = e.OriginalSource as IInputElement;

                        if (el != null)
                        {
                            el.RaiseEvent(new TextCompositionEventArgs(e.Device, new TextComposition(InputManager.Current, el, NumericHelper.DecimalSymbol))
                             { RoutedEvent = UIElement.TextInputEvent }
                            );

                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    // Keys outside the allowed set, such as letters, are marked handled and do not
                    // reach the text.
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }
    }
}
