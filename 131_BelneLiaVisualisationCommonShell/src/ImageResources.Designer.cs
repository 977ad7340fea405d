using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    public static class ImageResources
    {
        private static readonly string ThisAssemblyName = Assembly.GetAssembly(typeof(ImageResources)).GetName().Name; 
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

        public static ImageSource Print_16
        {
            get { return GetImageSource("Print_16.png"); }
        }

        private static ImageSource GetImageSource(string imageFileName)
        {
            ImageSource imageSource = null;
            if (!_imageSources.TryGetValue(imageFileName, out imageSource))
            {
                var strPath = "pack://application:,,,/" + ThisAssemblyName + ";component/images/" + imageFileName;
                try
                {
                    var bi = new BitmapImage();
                    bi.BeginInit();
                    bi.UriSource = new Uri(strPath, UriKind.Absolute);
                    bi.EndInit();
                    if (bi.CanFreeze)
                    {
                        bi.Freeze();
                    }

                    imageSource = bi;
                }
                catch (Exception)
                {
                }

                if (imageSource != null)
                {
                    _imageSources[imageFileName] = imageSource;
                }
            }
            return imageSource;
        }
    }
}
