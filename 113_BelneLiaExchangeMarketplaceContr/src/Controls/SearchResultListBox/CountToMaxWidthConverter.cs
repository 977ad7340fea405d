/*
 * Computes a width for a result area from a Border's ActualWidth, keeping a wider margin when
 * facet groups exist. values[0] is the facet dictionary and values[1] the Border, and ConvertBack
 * is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    public class CountToMaxWidthConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // If values is null, or either value has the wrong type, the result is 0.
            if ((values != null) && (values[0] is Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>) && (values[1] is Border))
            {
                double newWidth = 0;
                Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>> dictionary = values[0] as Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>;
                Border border = values[1] as Border;

                // Only reduce the width if there is a facet box, otherwise allow the expanded to fully cover the thumb images.
                if (dictionary != null && border != null && dictionary.Count > 0)
                {
                    // A 500-wide border gives 420 when there are facets and 490 when there are
                    // none. A border narrower than the margin gives a negative number.
                    newWidth = border.ActualWidth - 80;
                }
                else
                {
                    newWidth = border.ActualWidth - 10;
                }

                return newWidth;
            }

            return 0;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion IMultiValueConverter Members
    }
}
