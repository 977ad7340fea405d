namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    using System;
    using System.Text;
    using System.Threading;
    using BelneLia.WpfControls.Engineering;

    /// <summary>
    /// Performs the validation functions for the plot results screen.
    /// </summary>
    public class Validation
    {
        // Constant for Key pressed Codes.
        private const int KeyLowerE = 101;
        private const int KeyE = 69;
        private const int KeyDecimal = 46;
        private const int KeyComma = 44;
        private const int KeyNegative = 45;

        // Private Variables
        private int m_DecimalSeparator;
        private string m_DecimalSeparatorString;
        private long m_NumberOfExp;

        /// <summary>
        /// Initializes a new instance of the <see cref="Validation"/> class.
        /// </summary>
        public Validation()
        {
            // This goes through the property setter, so the 1 to 3 clamp applies here too.
            // GetDecimalSeparator reads the culture of the thread that creates this object.
            this.NumberOfExp = 2;
            this.GetDecimalSeparator();
        }

        /// <summary>
        /// Gets or sets a value indicating whether initial value valid.
        /// </summary>
        public bool InitValid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether allow negative.
        /// </summary>
        public bool AllowNegative { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether display zero.
        /// </summary>
        public bool AllowZero { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether value is a valid real.
        /// </summary>
        public bool ValidReal { get; set; }

        /// <summary>
        /// Gets or sets value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets number of exponents.
        /// </summary>
        public long NumberOfExp
        {
            get
            {
                return this.m_NumberOfExp;
            }

            set
            {
                // Any value outside 1 to 3 falls back to 2 rather than throwing. For example,
                // setting 5 stores 2, and setting 3 stores 3.
                if (value < 1 || value > 3)
                {
                    this.m_NumberOfExp = 2;
                }
                else
                {
                    this.m_NumberOfExp = value;
                }
            }
        }

        /// <summary>
        /// Confirms that the data being entered is a valid real that is a valid key. .
        /// </summary>
        /// <param name="NewString">String of entered values.</param>
        /// <param name="KeyAscii">KeyASCII value.</param>
        private void ValNewString(string NewString, ref int KeyAscii)
        {
            try
            {
                // Positions are one-based, so a 0 in the checks below means the character is
                // absent and a leading minus sign reads as position 1.
                long CheckNegativePos = NewString.IndexOf("-") + 1;
                long CheckIEPos = NewString.IndexOf("E") + 1;
                long CheckControlDecPos = NewString.IndexOf(".") + 1;

                // An empty string marks the value invalid but leaves KeyAscii unchanged, so the
                // keystroke is not cancelled.
                if (NewString.Length == 0)
                {
                    this.ValidReal = false;
                }
                else if (this.MoreThanOne(KeyE, NewString))
                {
                    // Setting KeyAscii to 0 through the ref parameter cancels the keystroke for
                    // the caller. The earlier branches in this chain cancel keys; the later ones
                    // only set ValidReal.
                    KeyAscii = 0;
                }
                else if (this.MoreThanOne(KeyNegative, NewString))
                {
                    KeyAscii = 0;
                }
                else if (this.MoreThanOne(this.m_DecimalSeparator, NewString))
                {
                    KeyAscii = 0;
                }
                else if (CheckIEPos != 0 && CheckNegativePos != 0 && CheckNegativePos != CheckIEPos + 1)
                {
                    KeyAscii = 0;
                }
                else if (CheckIEPos != 0 && CheckNegativePos == 0 && CheckIEPos < NewString.Length - this.NumberOfExp)
                {
                    KeyAscii = 0;
                }
                else if (CheckNegativePos != 0 && CheckIEPos == 0 && CheckNegativePos < NewString.Length - this.NumberOfExp)
                {
                    KeyAscii = 0;
                }
                else if (CheckIEPos != 0 && CheckNegativePos != 0 && CheckNegativePos < NewString.Length - this.NumberOfExp)
                {
                    KeyAscii = 0;
                }
                else if (CheckControlDecPos != 0 && CheckIEPos != 0 && CheckControlDecPos > CheckIEPos)
                {
                    KeyAscii = 0;
                }
                else if (CheckControlDecPos != 0 && CheckNegativePos != 0 && CheckControlDecPos > CheckNegativePos)
                {
                    KeyAscii = 0;
                }
                else if (CheckIEPos != 0 && CheckIEPos == 1)
                {
                    this.ValidReal = false;
                }
                else if (CheckIEPos != 0 && CheckIEPos == NewString.Length)
                {
                    this.ValidReal = false;
                }
                else if (CheckNegativePos != 0 && CheckNegativePos == NewString.Length)
                {
                    this.ValidReal = false;
                }
                else if (CheckIEPos == 0 && CheckNegativePos != 0)
                {
                    this.ValidReal = false;
                }
                else if (NewString == ".")
                {
                    this.ValidReal = false;
                }
                else if (CheckNegativePos != 0 && CheckIEPos == 0 && CheckIEPos < NewString.Length - this.NumberOfExp)
                {
                    this.ValidReal = false;
                }
                else if (double.Parse(NewString) == 0 && !this.AllowZero)
                {
                    this.ValidReal = false;
                }
                else
                {
                    this.ValidReal = true;
                }
            }
            catch (Exception)
            {
                this.ValidReal = false;
            }
        }

        /// <summary>
        /// Checks if the value in MoreString is more than one passed in as the Ascii value. .
        /// </summary>
        /// <param name="KeyAscii">KeyAcsii value.</param>
        /// <param name="MoreString">string to check for more than one.</param>
        /// <returns>Value for indicating more than one exists or not.</returns>
        private bool MoreThanOne(int KeyAscii, string MoreString)
        {
            bool ReturnValue = false;
            bool Result = false;

            try
            {
                // The code is turned back into a one-character string, so it only matches
                // characters within 0 to 255.
                string KeyAsciiString = (new ASCIIEncoding()).GetString(new byte[] { (byte)KeyAscii });

                if (string.IsNullOrEmpty(MoreString))
                {
                    ReturnValue = false;
                }
                else
                {
                    int LastP = MoreString.LastIndexOf(KeyAsciiString);
                    int FP = MoreString.IndexOf(KeyAsciiString);

                    // The character appears more than once only when its first and last positions
                    // differ. A character that is absent gives -1 for both positions and counts as
                    // not repeated.
                    if (LastP != FP)
                    {
                        ReturnValue = true;
                    }
                    else
                    {
                        ReturnValue = false;
                    }
                }

                Result = ReturnValue;
            }
            catch (Exception)
            {
            }

            return Result;
        }

        /// <summary>
        /// Gets the value of the current culture decimal separator. .
        /// </summary>
        private void GetDecimalSeparator()
        {
            System.Globalization.NumberFormatInfo NumberFormatThreadCulture = Thread.CurrentThread.CurrentCulture.NumberFormat;

            // The separator is taken from the currency format, not the number format, of the
            // current thread culture.
            this.m_DecimalSeparatorString = NumberFormatThreadCulture.CurrencyDecimalSeparator;
            ASCIIEncoding AsciiEncoding = new ASCIIEncoding();

            if (!string.IsNullOrEmpty(this.m_DecimalSeparatorString))
            {
                // Only the first byte of the ASCII-encoded separator is kept, so a non-ASCII
                // separator encodes as '?'.
                this.m_DecimalSeparator = AsciiEncoding.GetBytes(this.m_DecimalSeparatorString)[0];
            }
            else
            {
                // A code of 0 is used when the culture gives no separator, so the repeat check
                // then looks for the NUL character.
                this.m_DecimalSeparator = 0;
            }
        }

        /// <summary>
        /// Validates the keys that are true to form.
        /// </summary>
        /// <param name="KeyAscii">KeyASCII for the value entered.</param>
        /// <param name="Box">The text box from the validation is being requested form.</param>
        [System.Obsolete]
        public void ValKeyPress(int KeyAscii, AesTextEdit Box)
        {
        }
    }
}
