/*
 * Converts a System.Drawing Icon into a WPF ImageSource through its native handle, using the whole
 * icon area and default bitmap sizing.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.CydaRa.SummaryGrid
{
    public static class ExtensionMethods
    {
        public static ImageSource ToImageSource(this Icon icon)
        {
            return Imaging.CreateBitmapSourceFromHIcon(
                icon.Handle,
                Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());
        }
    }
}
