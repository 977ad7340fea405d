using System;
using System.Drawing;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    /// <summary>
    /// Looks up the PSV form texts by key, finds the data files installed beside this assembly, and turns icons into WPF images.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// The FormResource text with this key, or null when there is none.
        /// </summary>
        public static string GetResourceString(string key)
        {
            return FormResource.ResourceManager.GetString(key, FormResource.Culture);
        }

        /// <summary>
        /// The full path of a data file installed in this assembly's folder.
        /// </summary>
        public static string GetXmlFilePath(string fileName)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(ResourceHelper).Assembly.Location), fileName);
        }

        public static ImageSource ToImageSource(this Icon icon)
        {
            using (var stream = new MemoryStream())
            {
                icon.ToBitmap().Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                return image;
            }
        }
    }
}
