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
    }
}
