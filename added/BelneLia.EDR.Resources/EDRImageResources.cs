namespace BelneLia.EDR.Resources
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Turns the bitmaps of the resource classes into WPF images for the ribbon and the screens.
    /// </summary>
    public static partial class EDRImageResources
    {
        /// <summary>
        /// The bitmap as an image of <paramref name="width"/> by <paramref name="height"/> pixels; null for no bitmap.
        /// </summary>
        public static ImageSource GetImageSourceFromBitmap(Bitmap bitmap, int width, int height)
        {
            if (bitmap == null)
            {
                return null;
            }

            var image = new BitmapImage();
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.DecodePixelWidth = width;
                image.DecodePixelHeight = height;
                image.StreamSource = stream;
                image.EndInit();
            }

            image.Freeze();
            return image;
        }
    }
}
