using System;
using System.Globalization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// Provides custom number formatting
    /// </summary>
    public class NumberFormatInfo : IFormatProvider, ICustomFormatter
    {
        /// <summary>
        /// Gets a format
        /// </summary>
        /// <param name="formatType">format type</param>
        /// <returns>the format which satisfies the condition</returns>
        public object GetFormat(Type formatType)
        {
            // Only ICustomFormatter requests are answered; returning null for anything else, such
            // as NumberFormatInfo, lets the formatting code fall back to its defaults.
            if (formatType == typeof(ICustomFormatter))
            {
                return this;
            }

            return null;
        }

        /// <summary>
        /// Implements ICustomFormatter.
        /// </summary>
        /// <param name="format">The format to use</param>
        /// <param name="arg">The number to format</param>
        /// <param name="formatProvider">The format provider to use</param>
        /// <returns>The number formatted according to format in the current culture</returns>
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            // uses the .NET Standard Number Formatting
            string numberFormat = "{0:" + format + "}";
            // The format is wrapped in a composite string, e.g. format "F2" gives "{0:F2}", and
            // arg 3.14159 becomes "3.14" in the current culture. The formatProvider argument is
            // ignored.
            return string.Format(CultureInfo.CurrentCulture, numberFormat, arg);
        }
    }
}
