using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonTools;
using System;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.ComponentModel;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Custom TextBox to provide category masking integration with default inputs
    /// </summary>
    public class EDRCategoryTextBox : TextBox
    {
        /// <summary>
        /// The CategoryProperty property gets and sets Category property of the designated TextBox object.
        /// </summary>
        public static readonly DependencyProperty CategoryProperty =
            DependencyProperty.Register("Category", typeof(short), typeof(EDRCategoryTextBox));

        //Flag to distinguish key press of '.' and decimal key on Numpad.
        private bool m_bDecimalKey;

        /// <summary>
        /// Called when the Initialized event occurs.
        /// </summary>
        /// <param name="args"></param>
        protected override void OnInitialized(EventArgs args)
        {
            base.OnInitialized(args);
            // Pasting skips PreviewTextInput, so it needs its own check.
            DataObject.AddPastingHandler(this, OnPasting);
        }

        /// <summary>
        /// Called when the paste event occurs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The data for the event.</param>
        private void OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (Category == 0 || Category == 2)
            {
                if (e.DataObject != null)
                {
                    string strPasteText = e.DataObject.GetData(DataFormats.StringFormat) as string;
                    if (string.IsNullOrEmpty(strPasteText) || string.IsNullOrWhiteSpace(strPasteText))
                    {
                        // An empty or blank paste is allowed through unchanged.
                        return;
                    }

                    double d21;
                    // The trimmed paste must parse as a float (exponent allowed) in the current
                    // culture, or the paste is cancelled as a whole.
                    if (!double.TryParse(strPasteText.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out d21))
                    {
                        e.CancelCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Controls.Primitives.TextBoxBase.TextChanged" /> event.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Controls.TextChangedEventArgs" /> instance containing the event data.</param>
        protected override void OnTextChanged(global::System.Windows.Controls.TextChangedEventArgs e)
        {
            if (Category == 0 || Category == 2)
            {
                // This splits on every character of the decimal symbol. With three or more parts,
                // everything after the second symbol is dropped, e.g. "1.2.3" becomes "1.2".
                string[] numbers = Text.Split(EDRControlHelper.GetSystemDecimalSymbol().ToCharArray());
                if (numbers.Count() > 2)
                {
                    Text = numbers[0] + EDRControlHelper.GetSystemDecimalSymbol() + numbers[1];
                }

                //Only when current culture is en-US, the decimal point isn't ".", the decimal symbol will be changed according to the key value.
                if (m_bDecimalKey && Text.EndsWith(".") && EDRControlHelper.GetSystemDecimalSymbol() != "." && !string.IsNullOrEmpty(Text))
                {
                    Text = Text.Substring(0, Text.Length - 1) + EDRControlHelper.GetSystemDecimalSymbol();
                    CaretIndex = Text.Length;
                }

                m_bDecimalKey = false;
            }

            base.OnTextChanged(e);
        }

        /// <summary>
        /// Called when the context menu opens.
        /// </summary>
        /// <param name="e">The data for the event.</param>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            if(this.ContextMenu != null)
            {
                foreach (object item in this.ContextMenu.Items)
                {
                    if (item is MenuItem)
                    {
                        MenuItem menu = item as MenuItem;
                        if (menu != null && menu.Header != null && menu.Header.ToString() == "Copy")
                        {
                            // Copy is enabled only while there is a selection.
                            menu.IsEnabled = this.SelectionLength > 0 ? true : false;
                            break;
                        }
                    }
                }
            }

            base.OnContextMenuOpening(e);
        }

        /// <summary>
        /// The Category property gets and sets short value, representing Category of the designated TextBox object.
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
            if (Category == 0 || Category == 2)
            {
                string strInput = e.Text;
                //Only when current culture is en-US, the decimal point isn't ".", the decimal symbol will be changed according to the key value.
                if (e.Text == "." && m_bDecimalKey)
                {
                    strInput = EDRControlHelper.GetSystemDecimalSymbol();
                }

                if (!(Text.Contains("e") || Text.Contains("E")) && strInput.ToUpper() == "E")
                {
                    e.Handled = false;
                }
                else
                {
                    // A new decimal symbol is accepted if the one already present lies inside the
                    // selection, since it is about to be replaced.
                    if (Text.Contains(EDRControlHelper.GetSystemDecimalSymbol()) && strInput.Contains(EDRControlHelper.GetSystemDecimalSymbol()))
                    {
                        // Reject a second decimal symbol outside the current selection
                        var prefix = Text.Substring(0, SelectionStart);
                        // This is the text left after the selection is replaced. A decimal symbol
                        // there means the input would add a second one.
                        var suffix = Text.Substring(SelectionStart + SelectionLength, Text.Length - SelectionStart - SelectionLength);
                        if ((prefix + suffix).Contains(EDRControlHelper.GetSystemDecimalSymbol()))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // Input without a decimal symbol conflict must consist only of valid
                        // numeric characters.
                        e.Handled = !EDRControlHelper.AreAllValidNumericChars(strInput);
                    }

                }

                if (e.Handled)
                {
                    // The flag is cleared only for rejected input. Accepted input keeps it so that
                    // OnTextChanged can still remap the numpad ".".
                    m_bDecimalKey = false;
                }
            }

            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// invoked when an unhandled <see cref="E:System.Windows.UIElement.MouseLeftButtonDown" /> routed event is raised on this element. Implement this method to add class handling for this event.
        /// </summary>
        /// <param name="e">The <see cref="T:System.Windows.Input.MouseButtonEventArgs" /> that contains the event data.</param>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            // Double-click selects the whole value rather than a single word.
            this.SelectAll();
            base.OnMouseDoubleClick(e);
        }
    }
}
