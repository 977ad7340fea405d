using System.Windows;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// <see cref="AesMessageBox.Show(string, string, AesMessageBoxButton, AesMessageBoxImage)"/> placed over an owner
    /// window.
    /// </summary>
    public static partial class AesMessageBox
    {
        public static AesMessageBoxResult Show(Window owner, string text, string caption, AesMessageBoxButton button, AesMessageBoxImage image)
        {
            return Show(owner, text, caption, button, image, false, 1, null, 0);
        }
    }
}
