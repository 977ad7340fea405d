/*
 * Turns a content-type value into tooltip text of the form "<localized content-type term>: <name>"
 * for WPF binding; it works one way only, since ConvertBack throws.
 */
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    public class ContentTypeDisplayNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var contentType = ResourceLoader.LoadString("Term_ContentType");
            string name = string.Empty;
            string tooltip = string.Empty;
            // A null value, or one whose text is empty, skips both branches and yields an empty
            // string, so no tooltip text appears.
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                // Both these categories appear under the localized "Announcements" label, with the
                // product-updates description on a second line. Any other value is shown as its
                // own text, so "Tools" gives "<term>: Tools".
                if (EnumsHelper.GetCategoryFromString(value.ToString()) == Categiries.Azure_Instances || EnumsHelper.GetCategoryFromString(value.ToString()) == Categiries.Diagnostics_PowerAdvisor_Signature_Report)
                {
                    name = ResourceLoader.LoadString("Announcements");
                    tooltip = string.Format(contentType + ": {0}", name) + Environment.NewLine + ResourceLoader.LoadString("Product_Updates_Category_Description");
                }
                else
                {
                    name = value.ToString();
                    tooltip = string.Format(contentType + ": {0}", name);
                }
            }
            return tooltip;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
