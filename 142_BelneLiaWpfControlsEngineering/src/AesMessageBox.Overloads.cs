using System.Windows;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// The other forms of <see cref="AesMessageBox.Show(string, string, AesMessageBoxButton, AesMessageBoxImage, bool, MessageBoxDefaultButton, string, int)"/>:
    /// the default button given by its number (1 for the first), an owner window, or only a message.
    /// </summary>
    public static partial class AesMessageBox
    {
        public static AesMessageBoxResult Show(string text, string caption, AesMessageBoxButton button, AesMessageBoxImage image,
            bool showHelp, int defaultButton, string helpFile, int helpContextId)
        {
            // Button n is the (n-1)th multiple of 256 in MessageBoxDefaultButton; 0 or less means the first.
            return Show(text, caption, button, image, showHelp, (MessageBoxDefaultButton)(256 * System.Math.Max(0, defaultButton - 1)), helpFile, helpContextId);
        }

        /// <summary>The owner only places the box; it is shown as the other forms show it.</summary>
        public static AesMessageBoxResult Show(Window owner, string text, string caption, AesMessageBoxButton button, AesMessageBoxImage image,
            bool showHelp, int defaultButton, string helpFile, int helpContextId)
        {
            return Show(text, caption, button, image, showHelp, defaultButton, helpFile, helpContextId);
        }

        public static AesMessageBoxResult Show(string text, string caption, AesMessageBoxButton button, AesMessageBoxImage image)
        {
            return Show(text, caption, button, image, false, MessageBoxDefaultButton.Button1, null, 0);
        }

        public static AesMessageBoxResult Show(Window owner, string text)
        {
            return Show(text, string.Empty, AesMessageBoxButton.OK, AesMessageBoxImage.None, false, MessageBoxDefaultButton.Button1, null, 0);
        }
    }
}
