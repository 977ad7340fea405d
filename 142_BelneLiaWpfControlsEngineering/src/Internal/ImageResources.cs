#region Using Directives
using System.Windows.Media;
#endregion

namespace BelneLia.WpfControls.Engineering.Internal
{
    /// <summary>
    /// Collection of common icons.
    /// </summary>
    public static class ImageResources
    {
        /// <summary>
        /// Move Up icon.
        /// </summary>
        public static ImageSource MoveUp
        {
            // Each read calls the service again, and these getters hold no cached copy of their
            // own.
            get
            {
                return ImageResourcesService.GetImageSource("MoveUp_16.png");
            }
        }

        /// <summary>
        /// Move Down icon.
        /// </summary>
        public static ImageSource MoveDown
        {
            get
            {
                return ImageResourcesService.GetImageSource("MoveDown_16.png");
            }
        }

        /// <summary>
        /// Disable Move Up icon.
        /// </summary>
        public static ImageSource MoveUpDisable
        {
            get
            {
                return ImageResourcesService.GetImageSource("MoveUpDisable_16.png");
            }
        }

        /// <summary>
        /// Disable Move Down icon.
        /// </summary>
        public static ImageSource MoveDownDisable
        {
            get
            {
                return ImageResourcesService.GetImageSource("MoveDownDisable_16.png");
            }
        }


        /// <summary>
        /// Input complete icon.
        /// </summary>
        public static ImageSource InputComplete
        {
            // The input-state icons are .ico files, while the move icons are 16-pixel PNGs. The
            // file names must match the resources the service can load.
            get
            {
                return ImageResourcesService.GetImageSource("FormInputCompleteB16.ico");
            }
        }

        /// <summary>
        /// Input required icon.
        /// </summary>
        public static ImageSource InputRequired
        {
            get
            {
                return ImageResourcesService.GetImageSource("FormInputIncompleteB16.ico");
            }
        }

        /// <summary>
        /// IxreRio Exchange icon.
        /// </summary>
        public static ImageSource IxreRioExchange
        {
            get
            {
                return ImageResourcesService.GetImageSource("IxreRioExchange-32.ico");
            }
        }
    }
}
