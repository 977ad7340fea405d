/*
 * Reports for a binding whether a bound sequence has at least one item. Null, empty sequences and
 * values that are not enumerable all give false, and the conversion only works one way.
 */
namespace BelneLia.Visualisation.Controls.Support.Converters
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converts a collection to a boolean indicating whether it is empty or not.
    /// </summary>
    public class CollectionCountToBooleanConverter : IValueConverter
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
            // Special cases for a collection
            ICollection collection = value as ICollection;
            // ICollection is tested first so that Count is read directly, with no need to
            // enumerate the items.
            if (collection != null)
            {
                return collection.Count > 0;
            }

            IEnumerable enumerable = value as IEnumerable;
            if (enumerable != null)
            {
                // For other sequences, enumeration starts and the first item returns true at once,
                // so at most one element is ever produced, even from a lazy or long sequence.
                foreach (var v in enumerable)
                {
                    return true;
                }

                return false;
            }

            // Null and non-sequence values, such as a boxed int, give false. A string is
            // IEnumerable, so "" gives false and "a" gives true.
            return false;
        }

        /// <summary>
        /// Converts a value back.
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
            // Only source-to-target binding is supported; a TwoWay binding that writes back ends
            // up here and throws.
            throw new NotSupportedException();
        }
    }
}
