using System.Globalization;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A text box that takes only a number: digits, one decimal symbol of the current culture and a minus sign at the start.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            string decimalSymbol = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            foreach (char input in e.Text)
            {
                if (input == '-' ? SelectionStart != 0
                    : decimalSymbol.IndexOf(input) >= 0 ? Text.Contains(decimalSymbol)
                    : !char.IsDigit(input))
                {
                    e.Handled = true;
                }
            }
            base.OnPreviewTextInput(e);
        }
    }
}
