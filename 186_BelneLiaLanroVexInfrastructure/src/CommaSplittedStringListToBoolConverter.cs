namespace BelneLia.LanroVex.Infrastructure
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// Converts the comma splitted strings to bool values
    /// </summary>
    public class CommaSplittedStringListToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Convert the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">The type of target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>The bool value</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing value or parameter, including UnsetValue during binding setup, yields
            // false.
            if (value == null || value == DependencyProperty.UnsetValue || parameter == null || parameter == DependencyProperty.UnsetValue)
            {
                return false;
            }

            string[] candidates = parameter.ToString().Split(new char[] { ',' });
            if (candidates == null)
            {
                return false;
            }

            // Only the exact, case-sensitive, untrimmed single name AllDataGroup is special, and
            // it is true for any value; inside a list it is looked up like any other name.
            if (candidates.Length == 1 && string.Equals(candidates[0], "AllDataGroup"))
            {
                // data group active.
                return true;
            }

            foreach (string candidate in candidates)
            {
                // Each trimmed name must be a public static field of NavigationGroupKeys; an
                // unknown name throws here.
                object enteryValue = typeof(NavigationGroupKeys).GetField(candidate.Trim()).GetValue(null);

                // Matched by text ignoring case: with parameter "A, B" the result is true when the
                // value's text equals either field's text.
                if (enteryValue != null && string.Equals(value.ToString(), enteryValue.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Converts the "back".
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">The type of target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>None</returns>
        /// <exception cref="System.NotImplementedException">Not impleted</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}
