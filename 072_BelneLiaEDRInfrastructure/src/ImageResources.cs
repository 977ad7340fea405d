/*
 * Loads PNG images stored under the Images folder of this assembly through WPF pack URIs and
 * caches each one by file name, so repeated reads return the same frozen ImageSource.
 * ImageResources exposes the move up/down icons, enabled and disabled, through this cache.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.EDR.Infrastructure
{
    public static class ImageResourcesService
   {
      /// <summary>
      /// Keys are the exact file names passed in, and the string comparison is case-sensitive.
      /// </summary>
      private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

      public static ImageSource GetImageSource(string imageFileName)
      {
         if (!_imageSources.ContainsKey(imageFileName))
         {
            StringBuilder uri = new StringBuilder();
            const string uriPackApplication = "pack://application:,,,/";
            const string uriImagesPath = ";component/Images/";
            uri.Append(uriPackApplication);
            uri.Append(typeof(ImageResourcesService).Assembly.FullName);
            uri.Append(uriImagesPath);
            uri.Append(imageFileName);

            var imageSource = new BitmapImage(new Uri(uri.ToString(), UriKind.RelativeOrAbsolute));
            // A frozen image is immutable and can be shared across threads. CanFreeze is checked
            // first because Freeze throws when the object cannot be frozen.
            if (imageSource.CanFreeze)
            {
               imageSource.Freeze();
            }

            // This is reached only when the BitmapImage was constructed without an exception, so a
            // failing name is never cached and fails again on each call.
            _imageSources.Add(imageFileName, imageSource);
         }

         return _imageSources[imageFileName];
      }
   }
    public static class ImageResources
    {
        #region Update image resources

        public static ImageSource MoveUp
        {
            get
            {
                return ImageResourcesService.GetImageSource("MoveUp_16.png");
            }
        }

        public static ImageSource MoveDown
        {
            get
            {
                return ImageResourcesService.GetImageSource("MoveDown_16.png");
            }
        }

        public static ImageSource MoveUpDisable
        {
            get
            {
                return ImageResourcesService.GetImageSource("MoveUpDisable_16.png");
            }
        }

        public static ImageSource MoveDownDisable
        {
            get
            {
                return ImageResourcesService.GetImageSource("MoveDownDisable_16.png");
            }
        }
        #endregion
    }
}
