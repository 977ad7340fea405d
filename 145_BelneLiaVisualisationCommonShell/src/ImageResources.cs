using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// The shell's ribbon images, read once from the assembly's images folder.
    /// </summary>
    public static class ImageResources
    {
        private static readonly string ThisAssemblyName = Assembly.GetAssembly(typeof(ImageResources)).FullName;
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

        public static ImageSource AspenLeafOfficeButton_32 { get { return GetImageSource("AspenLeafOfficeButton_32.png"); } }
        public static ImageSource Help_16 { get { return GetImageSource("Help_16.png"); } }
        public static ImageSource ManageLayouts_16 { get { return GetImageSource("ManageLayouts_16.png"); } }
        public static ImageSource NavigateBackward_16 { get { return GetImageSource("NavigateBackward_16.png"); } }
        public static ImageSource NavigateBackward_32 { get { return GetImageSource("NavigateBackward_32.png"); } }
        public static ImageSource NavigateForward_16 { get { return GetImageSource("NavigateForward_16.png"); } }
        public static ImageSource NavigateForward_32 { get { return GetImageSource("NavigateForward_32.png"); } }
        public static ImageSource RibbonCloseDocument_16 { get { return GetImageSource("RibbonCloseDocument_16.png"); } }
        public static ImageSource RibbonCollapse_16 { get { return GetImageSource("RibbonCollapse_16.png"); } }
        public static ImageSource RibbonExpand_16 { get { return GetImageSource("RibbonExpand_16.png"); } }
        public static ImageSource ScreenLayoutSave_16 { get { return GetImageSource("ScreenLayoutSave_16.png"); } }
        public static ImageSource ScreenLayoutSave_32 { get { return GetImageSource("ScreenLayoutSave_32.png"); } }
        public static ImageSource WindowNew_16 { get { return GetImageSource("WindowNew_16.png"); } }
        public static ImageSource WindowNew_32 { get { return GetImageSource("WindowNew_32.png"); } }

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
