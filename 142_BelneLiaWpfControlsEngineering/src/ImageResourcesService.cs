using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Media;

namespace BelneLia.WpfControls.Engineering {
    /// <summary>
    /// Loads images packed into this assembly under the Images folder and caches each one by file
    /// name.
    /// </summary>
    internal static class ImageResourcesService {

        /// <summary>Gets the specified image from the assembly as an image source.</summary>
        /// <param name="imageFileName">A <b>String</b> containing the name (including the file extension) of the image to load.</param>
        /// <returns>A new instance of the <b>ImageSource</b> class.</returns>
        public static ImageSource GetImageSource(string imageFileName) {

            // The cache key is the exact file name, so names that differ only in case load and
            // cache separate images. The dictionary is not locked, so this is meant for use from
            // one thread.
            if(!_imageSources.ContainsKey(imageFileName)) {

                //prepare pack URI
                var sb = new StringBuilder();
                String packPrefix = "pack://application:,,,/";
                String imagePath = ";component/Images/";
                sb.Append(packPrefix);
                sb.Append(typeof(ImageResourcesService).Assembly.FullName);
                sb.Append(imagePath);
                sb.Append(imageFileName);

                //create new image source
                var imageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute));
                if(imageSource.CanFreeze) { //freeze it, otherwise every image would require its own thread and STA apartment
                    imageSource.Freeze();
                }
                // Only successfully created sources are added; if the constructor throws, nothing
                // is cached and the next call tries again.
                _imageSources.Add(imageFileName, imageSource);

            }

            return _imageSources[imageFileName];

        }

        /// <summary>Caches the loaded image sources.</summary>
        private static readonly Dictionary<String, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

    }
}
