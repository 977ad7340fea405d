using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonTools;
using System;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Custom ComboBox to provide category masking integration with default inputs
    /// </summary>
    public class EDRCategoryComboBox : ComboBox
    {
        /// <summary>
        /// The CategoryProperty property gets and sets Category property of the designated ComboBox object.
        /// </summary>
        public static readonly DependencyProperty CategoryProperty =
            DependencyProperty.Register("Category", typeof(short), typeof(EDRCategoryComboBox));
        
        //Flag to distinguish key press of '.' and decimal key on Numpad.
        private bool m_bDecimalKey;

        /// <summary>
        /// The Category property gets and sets short value, representing Category of the designated ComboBox object.
        /// </summary>
        /// <value>
        /// The  value of Category.
        /// </value>
        public short Category
        {
            get { return (short)this.GetValue(CategoryProperty); }
            set { this.SetValue(CategoryProperty, value); }
        }

        /// <summary>
        /// Called before <see cref="E:System.Windows.UIElement.KeyDown" /> occurs.
        /// </summary>
        /// <param name="e">The data for the event.</param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Categories 0 and 2 are the numeric categories. Only for them is the numpad decimal
            // key remembered for the text input that follows.
            if (Category == 0 || Category == 2)
            {
                m_bDecimalKey = (e.Key == Key.Decimal);
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Controls.Control.PreviewTextInput" /> event.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Input.TextCompositionEventArgs" /> instance containing the event data.</param>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (IsEditable)
            {
                if (Category == 0 || Category == 2)
                {
                    string strInput = e.Text;
                    //Only when current culture is en-US, the decimal point isn't ".", the decimal symbol will be changed according to the key value.
                    if (e.Text == "." && m_bDecimalKey)
                    {
                        // The numpad decimal key always produces ".", so it is mapped to the
                        // system decimal symbol, which may differ.
                        strInput = EDRControlHelper.GetSystemDecimalSymbol();
                    }

                    // One exponent "e"/"E" is let through when the text has none yet. A second one
                    // falls through to the numeric-character check.
                    if (!(Text.Contains("e") || Text.Contains("E")) && strInput.ToUpper() == "E")
                    {
                        e.Handled = false;      
                    }
                    else
                    {
                        // A decimal symbol is rejected only when the text already has one and the
                        // input was remapped from the numpad key. A typed symbol goes to the
                        // character check instead.
                        if (Text.Contains(EDRControlHelper.GetSystemDecimalSymbol()) && strInput.Contains(EDRControlHelper.GetSystemDecimalSymbol()) && strInput != e.Text)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = !EDRControlHelper.AreAllValidNumericChars(strInput);
                        }

                    }

                    // The flag is cleared after every input so it cannot carry over to a later
                    // keystroke.
                    m_bDecimalKey = false;
                }
            }

            base.OnPreviewTextInput(e); 
        }
    }
}
