/*
 * Builds a pack URI for an image under this assembly's Resources folder and returns it loaded as a
 * WPF bitmap.
 */
using System;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.GalvaLia.Localization
{
    public static class ImageResources
    {
        public static ImageSource GetImageSource(string imageFileName)
        {
            var sb = new StringBuilder();

            sb.Append("pack://application:,,,/");
            sb.Append(typeof(ImageResources).Assembly.FullName);
            sb.Append(";component/Resources/");
            // The name is appended as given, so it may include a subfolder under Resources.
            sb.Append(imageFileName);

            return new BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute));
        }
    }
}
