using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Belnelia.EnergyAnalysis.UserInterface.Images
{
    /// <summary>
    /// Class provides the image resources.
    /// </summary>
    public static class ImageResources
    {
        /// <summary>
        /// Dictionary of all image sources
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

        /// <summary>
        /// Gets the checked image.
        /// </summary>
        /// <value>
        /// The check.
        /// </value>
        public static ImageSource Check => GetImageSource("check.png");

        /// <summary>
        /// Gets the uncheck image.
        /// </summary>
        /// <value>
        /// The uncheck.
        /// </value>
        public static ImageSource Uncheck => GetImageSource("uncheck.png");

        /// <summary>
        /// Gets the copy image.
        /// </summary>
        /// <value>
        /// The copy.
        /// </value>
        public static ImageSource Copy => GetImageSource("Copy16.ico");

        /// <summary>
        /// Gets the cut image.
        /// </summary>
        /// <value>
        /// The cut.
        /// </value>
        public static ImageSource Cut => GetImageSource("Cut16.ico");

        /// <summary>
        /// Gets the paste image.
        /// </summary>
        /// <value>
        /// The paste.
        /// </value>
        public static ImageSource Paste => GetImageSource("Paste16.ico");

        /// <summary>
        /// Gets the image source.
        /// </summary>
        /// <param name="imageName">Name of the image.</param>
        /// <returns>The image source</returns>
        internal static ImageSource GetImageSource(string imageName)
        {
            // The first request for a name loads and caches it; later calls return the same
            // instance.
            if (!_imageSources.ContainsKey(imageName))
            {
                StringBuilder imagePath = new StringBuilder();
                imagePath.Append("pack://application:,,,/");
                // The full assembly name is used as the pack URI's assembly part, so the image is
                // looked up inside this assembly's resources.
                imagePath.Append(typeof(ImageResources).Assembly.FullName);
                imagePath.Append(";component/Images/");
                imagePath.Append(imageName);

                try
                {
                    BitmapImage image = new BitmapImage(new Uri(imagePath.ToString(), UriKind.RelativeOrAbsolute));
                    if (image.CanFreeze)
                    {
                        // Freezing makes the image read-only so the one cached instance can be
                        // shared across elements and used from other threads.
                        image.Freeze();
                    }

                    _imageSources.Add(imageName, image as ImageSource);
                }
                catch (Exception exceptionMessage)
                {
                    string resourceName = exceptionMessage.Message;
                    // A failed load is cached as null, so later calls return null at once without
                    // retrying, and callers must handle a null image.
                    _imageSources.Add(imageName, null);
                }
            }

            // Every path above has added the key, so this indexer lookup does not throw.
            return _imageSources[imageName];
        }
    }
}
