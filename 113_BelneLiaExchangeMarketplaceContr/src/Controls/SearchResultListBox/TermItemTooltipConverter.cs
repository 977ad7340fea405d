/*
 * Builds a multi-line tooltip from a tag name in values[0] followed by the grouped terms of the
 * dictionary in values[1]. ConvertBack is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    public class TermItemTooltipConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            StringBuilder sb = new StringBuilder();

            string tagName = values[0] as string;
            sb.Append(tagName);

            Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>> dictFile = values[1] as Dictionary<KeyValuePair<string, string>, List<KeyValuePair<string, string>>>;
            // Without a dictionary the tooltip is just the tag name, or an empty string if
            // values[0] is not a string.
            if (dictFile != null)
            {
                foreach (KeyValuePair<KeyValuePair<string, string>, List<KeyValuePair<string, string>>> group in dictFile)
                {
                    // Each group starts a new line, but the terms of one group run on along it. A
                    // group "Lang" with terms "C#" and "VB" gives "    Lang : C#    Lang : VB".
                    sb.AppendLine();
                    foreach (KeyValuePair<string, string> term in group.Value)
                    {
                        sb.Append("    " + group.Key.Value + " : ");
                        sb.Append(term.Value);
                    }
                }
            }

            return sb.ToString();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion IMultiValueConverter Members
    }
}
