/*
 * Turns a bound Profile into an icon: only a valid profile that is not the active user gets the
 * bitmap from the relative resource path. Null, non-Profile values and every other profile give
 * null, so no image shows, and ConvertBack throws, so bindings must be one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace BelneLia.ElraLia
{
    public class ImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var profile = value as Profile;

            if (profile == null)
                return null;

            if (profile.IsValid && !profile.IsActiveUser)
            {
                return new BitmapImage(new System.Uri("../Resources/blue_x_icon.png", System.UriKind.RelativeOrAbsolute));
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
