using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.Engineering.GridControls.Converters
{
    /// <summary>
    /// Transform <see cref="ScrollBarVisibility"/> to <see cref="Visibility"/> indicating whether the scroll bar should be shown or not.
    /// </summary>
    public class ScrollBarVisibilityToVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// The converter instance that processes horizontal scroll bar visibility.
        /// </summary>
        public static readonly ScrollBarVisibilityToVisibilityConverter Horizontal = new ScrollBarVisibilityToVisibilityConverter() { Flag = 0 };

        /// <summary>
        /// The converter instance that processes vertical scroll bar visibility.
        /// </summary>
        public static readonly ScrollBarVisibilityToVisibilityConverter Vertical = new ScrollBarVisibilityToVisibilityConverter() { Flag = 1 };

        /// <summary>
        /// A flag represent whether to process the horizontal (0) or the vertical (1) scroll bar visibility.
        /// </summary>
        private int Flag { get; set; }

        /// <summary>
        /// Converts the scroll bar settings to the <see cref="Visibility"/> of the scroll bar.
        /// </summary>
        /// <param name="values">Array of values that is used to create value.</param>
        /// <param name="targetType">Target data type. This type is used to restrict the type of an object that is returned from this method.</param>
        /// <param name="parameter">An additional parameter of method for conversion logic. Not applied.</param>
        /// <param name="culture">The culture information at conversion.</param>
        /// <returns>
        /// A converted value. If the method returns <c>null</c>, the valid <see cref="DependencyProperty.UnsetValue" />, or
        /// <see cref="Binding.FallbackValue" /> is used.
        /// </returns>
        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // Flag is only set by the two static instances. An instance created with new keeps the
            // default 0 and so acts as horizontal.
            if (this.Flag == 0)
            {
                return this.GetHorizontalScrollBarVisibility(values);
            }
            else if (this.Flag == 1)
            {
                return this.GetVerticalScrollBarVisibility(values);
            }

            // Any flag other than 0 or 1 yields Collapsed.
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Not applied.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetTypes">Target types.</param>
        /// <param name="parameter">An additional parameter of method for conversion logic. Not applied.</param>
        /// <param name="culture">The culture information at conversion.</param>
        /// <returns>
        /// NotImplementedException
        /// </returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // This converter supports one-way bindings only.
            throw new NotImplementedException();
        }

        #region Helper Methods

        /// <summary>
        /// Gets the <see cref="Visibility" /> indicating show horizontal scroll bar or not.
        /// </summary>
        /// <param name="values">The values from converter.</param>
        /// <returns>
        /// A converted value. If the method returns <c>null</c>, the valid <see cref="DependencyProperty.UnsetValue" />, or
        /// <see cref="Binding.FallbackValue" /> is used.
        /// </returns>
        private Visibility GetHorizontalScrollBarVisibility(Object[] values)
        {
            // Exactly two values are expected, the visibility setting and the computed flag. Any
            // other count or type, such as an unset value during binding setup, gives Collapsed.
            if (values != null && values.Length == 2 && values[0] is ScrollBarVisibility && values[1] is Boolean)
            {
                var hsv = (ScrollBarVisibility)values[0];
                var hScrollBarVisible = (Boolean)values[1];

                if (hsv == ScrollBarVisibility.Visible)
                {
                    return Visibility.Visible;
                }

                if (hsv == ScrollBarVisibility.Hidden)
                {
                    // Hidden keeps the scroll bar's layout space, unlike Collapsed.
                    return Visibility.Hidden;
                }

                // With Auto, the result follows the computed visibility flag.
                if (hsv == ScrollBarVisibility.Auto)
                {
                    if (hScrollBarVisible)
                    {
                        return Visibility.Visible;
                    }

                    return Visibility.Collapsed;
                }

                // Disabled, or any other value, collapses the scroll bar.
                return Visibility.Collapsed;
            }

            return Visibility.Collapsed;
        }

        /// <summary>
        /// Gets the <see cref="Visibility" /> indicating show vertical scroll bar or not.
        /// </summary>
        /// <param name="values">The values from converter.</param>
        /// <returns>
        /// A converted value. If the method returns <c>null</c>, the valid <see cref="DependencyProperty.UnsetValue" />, or
        /// <see cref="Binding.FallbackValue" /> is used.
        /// </returns>
        private Visibility GetVerticalScrollBarVisibility(Object[] values)
        {
            // Four values are expected: the setting, the flag, the viewport height and the extent
            // height. Anything else gives Collapsed.
            if (values != null && values.Length == 4 && values[0] is ScrollBarVisibility && values[1] is Boolean && values[2] is Double && values[3] is Double)
            {
                var vsv = (ScrollBarVisibility)values[0];
                var vScrollBarVisible = (Boolean)values[1];
                var viewportHeight = (Double)values[2];
                var extentHeight = (Double)values[3];

                if (vsv == ScrollBarVisibility.Visible)
                {
                    return Visibility.Visible;
                }

                if (vsv == ScrollBarVisibility.Hidden)
                {
                    return Visibility.Hidden;
                }

                if (vsv == ScrollBarVisibility.Auto)
                {
                    if (vScrollBarVisible)
                    {
                        return Visibility.Visible;
                    }
                    // With Auto, overflowing content also shows the bar even when the flag is
                    // false. For example, an extent of 500 over a viewport of 300 gives Visible,
                    // while 300 over 300 gives Collapsed.
                    if (extentHeight > viewportHeight)
                    {
                        return Visibility.Visible;
                    }

                    return Visibility.Collapsed;
                }

                return Visibility.Collapsed;
            }

            return Visibility.Collapsed;
        }

        #endregion Helper Methods
    }
}
