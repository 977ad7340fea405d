using System.Windows.Controls;
using System.Windows.Input;
using Visual = Microsoft.VisualBasic;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class ctlOnlyNumbersTextBox : TextBox
    {
        /// <summary>
        /// Defaults span the whole int range, so without limits any parsable int is accepted.
        /// </summary>
        private int m_nMaximum = int.MaxValue;
        private int m_nMinimum = int.MinValue;
        private string m_strOldeValue = string.Empty;

        public ctlOnlyNumbersTextBox() : base()
        {
            // Starts at a value that passes the range check only when zero lies within the limits.
            Text = "0";

            TextChanged += new TextChangedEventHandler(OnTextChanged);
        }

        /// <summary>
        /// Filters each typed chunk before it reaches the text; pasted text is caught afterwards by
        /// the TextChanged check.
        /// </summary>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            //
            // Only if we are numeric do we allow the base class to handle it
            //
            e.Handled = !IsNumeric(e.Text);

            base.OnPreviewTextInput(e);
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txtCurrentTextBox = sender as TextBox;

            // A lone minus is kept so a negative number can be typed one character at a time.
            if (txtCurrentTextBox.Text == "-" || NumberIsBetweenMaxAndMinValues(txtCurrentTextBox.Text) || CanStillReachMinimum(txtCurrentTextBox.Text))
            {
                //
                // Verify Max and Min
                //
                m_strOldeValue = txtCurrentTextBox.Text;
            }
            else
            {
                //
                // Otherwise, change it back to the original.
                //
                txtCurrentTextBox.Text = m_strOldeValue;
            }
        }

        /// <summary>
        /// Empty input and a single sign are let through so editing can proceed; anything else must
        /// be numeric and in range.
        /// </summary>
        private bool IsNumeric(string strToVerify)
        {
            //
            // Blank or null input is allowed
            //
            if (string.IsNullOrEmpty(strToVerify))
            {
                return true;
            }

            //
            // Check for special values that we dont care about but do want to allow.
            //
            if (string.Compare(strToVerify, "-") == 0)
            {
                return true;
            }
            else if (string.Compare(strToVerify, "+") == 0)
            {
                return true;
            }

            //
            // If the string is numeric, ensure it falls between our max and min values, or can still grow to the minimum.
            //
            if (!Visual.Information.IsNumeric(strToVerify))
            {
                return false;
            }

            // Visual Basic accepts forms like "1.5" that int parsing rejects, so this check
            // decides.
            return NumberIsBetweenMaxAndMinValues(strToVerify) || CanStillReachMinimum(strToVerify);
        }

        private bool CanStillReachMinimum(string value)
        {
            int nValueAsInt = 0;
            return int.TryParse(value, out nValueAsInt) && nValueAsInt >= 0 && nValueAsInt < m_nMinimum;
        }

        public int MaximumValue
        {
            get
            {
                return m_nMaximum;
            }
            set
            {
                m_nMaximum = value;
            }
        }

        public int MinimumValue
        {
            get
            {
                return m_nMinimum;
            }
            set
            {
                m_nMinimum = value;
            }
        }

        private bool NumberIsBetweenMaxAndMinValues(string value)
        {
            int nValueAsInt = 0;

            // Decimals, empty text and values outside the int range all fail here and count as out
            // of range.
            if (!int.TryParse(value, out nValueAsInt))
            {
                return false;
            }

            return ((nValueAsInt >= m_nMinimum) && (nValueAsInt <= m_nMaximum));
        }
    }
}
