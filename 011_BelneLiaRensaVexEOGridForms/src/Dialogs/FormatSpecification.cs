using System;

namespace BelneLia.RensaVex.EOGridForms.Dialogs
{
    /// <summary>
    /// A number format as option and precision, read from C-style text ("%.2f") and given as a .NET
    /// format string ("f2").
    /// </summary>
    public class FormatSpecification
    {
        public int Precision { get; set; }

        public FormatOption FormatOption { get; set; }

        public string GetFormatString()
        {
            if (FormatOption == FormatOption.Fixed)
                return String.Format("f{0}", Precision);
            if (FormatOption == FormatOption.Exponent)
                return String.Format("e{0}", Precision);
            return String.Format("g{0}", Precision);
        }

        /// <summary>
        /// "%.3e" gives Exponent with precision 3; unreadable text gives Fixed with precision 2.
        /// </summary>
        public static FormatSpecification ParseShortTermText(string shortTermText)
        {
            var result = new FormatSpecification { FormatOption = FormatOption.Fixed, Precision = 2 };
            var text = (shortTermText ?? string.Empty).Trim();
            int precision;
            if (text.StartsWith("%.") && text.Length > 3 && Int32.TryParse(text.Substring(2, text.Length - 3), out precision))
            {
                result.Precision = precision;
                switch (text[text.Length - 1])
                {
                    case 'e': result.FormatOption = FormatOption.Exponent; break;
                    case 'g': result.FormatOption = FormatOption.General; break;
                }
            }
            return result;
        }
    }
}
