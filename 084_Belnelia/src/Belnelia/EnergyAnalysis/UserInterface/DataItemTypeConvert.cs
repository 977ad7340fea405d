/*
 * Picks a horizontal alignment for a cell value: numeric-looking text aligns right, other text
 * aligns left, and null, DBNull or empty text yields null. Only one-way conversion is provided,
 * because ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    class DataItemTypeConvert : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// Built once when the type loads. It accepts an optional minus sign, then digits grouped
        /// by the invariant group separator, then either a percent sign or the current-culture
        /// decimal separator followed by digits. In en-US, "-1,234.5" and "12 %" both match.
        /// </summary>
        static Regex _regex = new Regex(string.Format(@"^(\s*-?\d+({1}\d+)*((\s*%)|{0}\d+)?)$", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, NumberFormatInfo.InvariantInfo.NumberGroupSeparator), RegexOptions.Compiled);
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value == DBNull.Value || string.IsNullOrEmpty(value.ToString()))
            {
                return null;
            }
            try
            {
                float temp;
                if (_regex.IsMatch(value.ToString()) || float.TryParse(value.ToString(), out temp))
                {
                    return HorizontalAlignment.Right;
                }
                else
                {
                    return HorizontalAlignment.Left;
                }
            }
            catch
            {
                // Any exception while testing the text falls back to right alignment.
                return HorizontalAlignment.Right;
            }


        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
