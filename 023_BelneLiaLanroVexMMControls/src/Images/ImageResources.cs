/*
 * Loads images embedded under this assembly's Images folder and caches each resulting ImageSource
 * in a static dictionary keyed by name. Repeated requests for a name get back the same object.
 * Both overloads build the same pack URI from the assembly's full name. The public one wraps that
 * URI in a BitmapImage. The private one reads the resource stream as an icon of a requested size
 * and converts it with the ToImageSource extension.
 */
using BelneLia.LanroVex.MMControls.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.LanroVex.MMControls.Images
{
    internal static class ImageResources
    {
        /// <summary>
        /// Cache of image sources by file name.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

        /// <summary>
        /// 16 x 16 Search image resource.
        /// </summary>
        public static ImageSource Search16
        {
            // Goes through the cache, so the BitmapImage is created on first access only.
            get { return GetImageSource("Search.png"); }
        }

        /// <summary>
        /// Get a specific image source by file name.
        /// </summary>
        /// <param name="imageFileName">The file name of the image source.</param>
        /// <returns>The image source.</returns>
        public static ImageSource GetImageSource(string imageFileName)
        {
            // Keys are compared with the default case-sensitive string comparer, so "Search.png"
            // and "search.png" become two separate entries.
            if (!_imageSources.ContainsKey(imageFileName))
            {
                StringBuilder imageResourcesPath = new StringBuilder();
                imageResourcesPath.Append("pack://application:,,,/");
                imageResourcesPath.Append(typeof(ImageResources).Assembly.FullName);
                imageResourcesPath.Append(";component/Images/");
                imageResourcesPath.Append(imageFileName);

                _imageSources.Add(imageFileName, new BitmapImage(new Uri(imageResourcesPath.ToString(), UriKind.RelativeOrAbsolute)));
            }
            return _imageSources[imageFileName];
        }

        private static ImageSource GetImageSource(string imageFileName,int width,int height)
        {
            // The key joins name and width; for example, "Find16.ico" at width 16 gives
            // "Find16.ico16". The height does not take part in the key.
            string key = imageFileName + width.ToString();
            if (!_imageSources.ContainsKey(key))
            {
                StringBuilder imageResourcesPath = new StringBuilder();
                imageResourcesPath.Append("pack://application:,,,/");
                imageResourcesPath.Append(typeof(ImageResources).Assembly.FullName);
                imageResourcesPath.Append(";component/Images/");
                imageResourcesPath.Append(imageFileName);

                // Application.GetResourceStream reads the embedded resource, and the Icon
                // constructor is asked for the image of the given width and height from that
                // stream.
                var icon= new System.Drawing.Icon(Application.GetResourceStream(new Uri(imageResourcesPath.ToString())).Stream, new System.Drawing.Size(width, height));

                // ToImageSource copies the pixels through a GDI handle, which it deletes before
                // returning.
                _imageSources.Add(key, icon.ToImageSource());
            }
            return _imageSources[key];


         }

    }
}
