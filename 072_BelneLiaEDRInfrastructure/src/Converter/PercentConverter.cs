using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.EDR.Infrastructure.Converter
{
    /// <summary>
    /// Convert double percent values to formatted string representation
    /// </summary>
    [ValueConversion(typeof(double), typeof(string))]
    public class PercentConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Throws InvalidCastException if the binding supplies anything other than a boxed
                // double.
                double percentage = (double)value;
                // The "%" format multiplies by 100 and rounds to whole numbers in the current
                // thread culture, e.g. 0.256 shows as "26%".
                return percentage.ToString("0%");
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: edits made in the target never reach the source.
            return null;
        }
    }
}
