/*
 * Exposes named status, button and form-input images for the controls. Each getter delegates to
 * the shared cache in the Images namespace, so every read after the first returns the same
 * ImageSource for that file.
 */
using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls.Internal
{
    /// <summary>
    /// This class shares its name with the one in the Images namespace, which is why each getter
    /// uses the fully qualified name.
    /// </summary>
    internal static class ImageResources
    {
        public static ImageSource InputComplete_16x16
        {
            // The file name is passed unchanged, so it serves both as the cache key and as the
            // last segment of the Images resource path.
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("FormInputCompleteB16.ico"); }
        }

        public static ImageSource InputRequired_16x16
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("FormInputIncompleteB16.ico"); }
        }

        public static ImageSource NextButton
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("Next-16.ico"); }
        }

        public static ImageSource FindButton
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("Find16.ico"); }
        }

        public static ImageSource StatusComplete_16
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("StatusComplete16.ico"); }
        }

        public static ImageSource StatusError_16
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("StatusError16.ico"); }
        }

        public static ImageSource Caution_16
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("Caution16.ico"); }
        }

        public static ImageSource StatusInputChanged_16
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("StatusInputChanged16.ico"); }
        }

        public static ImageSource StatusIncomplete_16
        {
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("StatusIncomplete16.ico"); }
        }

        public static ImageSource Delete_16
        {
            // This is the only entry here loaded from a .png; the others are .ico files, which
            // BitmapImage also decodes.
            get { return BelneLia.LanroVex.MMControls.Images.ImageResources.GetImageSource("Delete16.png"); }
        }
    }
}
