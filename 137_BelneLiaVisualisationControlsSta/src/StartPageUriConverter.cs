using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.StartPage
{
    /// <summary>
    /// Converts between uri and its string representation.
    /// </summary>
    public class StartPageUriConverter : IValueConverter
    {
        /// <summary>
        /// Converts source value into string.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                // Null passes through, so an unset FeedUri shows as an empty box.
                return value;
            }
            return value.ToString();
        }

        /// <summary>
        /// Convert back from the string representation.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = value as string;
            if (!string.IsNullOrEmpty(str))
            {
                try
                {
                    Uri uri = new Uri(str);
                }
                catch (Exception)
                {
                }
            }
            // Whether or not the text parses, the value handed back is always the input itself,
            // and non-string input is returned unchanged as well.
            return value;
        }
    }
}
