using System;

namespace BelneLia.EquipmentAnalysis.Resources
{
    /// <summary>How a number is written: normal notation without trailing zero digits, fixed point, or normal notation.</summary>
    public enum NumberFormat
    {
        NormalNoZero,
        FixedPoint,
        NormalNotationFormat
    }

    /// <summary>
    /// The way numbers are shown: the format, the count of significant (or decimal) digits, the digits before the
    /// point, and the separator and zero options.
    /// </summary>
    public class DoubleRepresentation
    {
        public DoubleRepresentation(NumberFormat numberFormat, int numNumbers, int numWholeNumbers, bool thousandsSeparator,
            bool showLeadingZeros, bool showTrailingZeros, IFormatProvider formatProvider = null)
        {
            NumberFormat = numberFormat;
            NumNumbers = numNumbers;
            NumWholeNumbers = numWholeNumbers;
            ThousandsSeparator = thousandsSeparator;
            ShowLeadingZeros = showLeadingZeros;
            ShowTrailingZeros = showTrailingZeros;
            FormatProvider = formatProvider;
        }

        public NumberFormat NumberFormat { get; }
        public int NumNumbers { get; }
        public int NumWholeNumbers { get; }
        public bool ThousandsSeparator { get; }
        public bool ShowLeadingZeros { get; }
        public bool ShowTrailingZeros { get; }
        public IFormatProvider FormatProvider { get; }

        /// <summary>
        /// Writes the value: fixed point with NumNumbers decimals (trailing zeros dropped unless shown, the whole part
        /// padded to NumWholeNumbers digits when leading zeros are shown), else NumNumbers significant digits.
        /// </summary>
        public string FormatNumber(double value, IFormatProvider formatProvider = null)
        {
            var provider = formatProvider ?? FormatProvider ?? System.Globalization.CultureInfo.CurrentCulture;
            if (NumberFormat != NumberFormat.FixedPoint)
                return value.ToString("G" + Math.Max(1, NumNumbers), provider);
            string whole = ShowLeadingZeros ? new string('0', Math.Max(1, NumWholeNumbers)) : "0";
            if (ThousandsSeparator) whole = "#,".PadRight(Math.Max(0, 2 - whole.Length) + 2, '#') + whole;
            string decimals = new string(ShowTrailingZeros ? '0' : '#', Math.Max(0, NumNumbers));
            return value.ToString(decimals.Length > 0 ? whole + "." + decimals : whole, provider);
        }
    }
}
