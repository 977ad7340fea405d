using System;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// A cell reference edit box: the range address typed or picked on the sheet is its Text.
    /// </summary>
    public class wpfRangeSelector : ctlCellRefBase
    {
        /// <summary>
        /// Fires when the edit box loses the focus, so the owner can take the new reference.
        /// </summary>
        public event EventHandler LostFocusEventHandler;

        public readonly ctlRefEditTextBox textBox1 = new ctlRefEditTextBox();

        public wpfRangeSelector()
        {
            textBox1.SetBinding(System.Windows.Controls.TextBox.TextProperty, new Binding("Text") { Source = this, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            textBox1.LostFocus += (s, e) => LostFocusEventHandler?.Invoke(this, EventArgs.Empty);
            Content = textBox1;
        }
    }
}
