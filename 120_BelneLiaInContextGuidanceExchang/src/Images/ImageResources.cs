/*
 * Turns an image file name into a pack URI for this assembly's Images folder. It loads a
 * BitmapImage from that URI and caches it in a static dictionary, so each file is built once and
 * later reads return the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.InContextGuidance.ExchangeControls.Images
{
  internal static class ImageResources
  {
    private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

    private static ImageSource GetImageSource(string imageFileName)
    {
      if (!_imageSources.ContainsKey(imageFileName))
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("pack://application:,,,/");
        sb.Append(typeof(ImageResources).Assembly.FullName);
        sb.Append(";component/Images/");
        sb.Append(imageFileName);
        _imageSources.Add(imageFileName, new BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute)));
      }
      return _imageSources[imageFileName];
    }

    public static ImageSource IxreRioExchangeButtonImg
    {
      get { return GetImageSource("InContextGuidance.png"); }
    }
  }
}
