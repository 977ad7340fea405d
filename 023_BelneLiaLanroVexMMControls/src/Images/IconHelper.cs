/*
 * Converts a System.Drawing icon into a WPF ImageSource. It goes through a temporary GDI bitmap
 * handle, which is released as soon as WPF has built its own bitmap from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.LanroVex.MMControls.Images
{
    /// <summary>
    /// Wpf WinForm icon helper class,
    /// to resolve handle resource leak
    /// </summary>
    internal static class IconHelper
    {
        /// <summary>
        /// SetLastError is set so that the parameterless Win32Exception thrown below can pick up
        /// the error code DeleteObject leaves behind.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject", SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Convert from System.Drawing.Icon to System.Windows.Media.ImageSource
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        public static ImageSource ToImageSource(this Icon icon)
        {
            var bitmap = icon.ToBitmap();
            // GetHbitmap allocates a GDI handle that the garbage collector does not reclaim, so it
            // is freed by hand below.
            IntPtr hBitmap = bitmap.GetHbitmap();

            var wpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(
                hBitmap,
                IntPtr.Zero,
                Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());

            // This runs only after CreateBitmapSourceFromHBitmap has returned, so WPF no longer
            // needs the handle when it is deleted.
            if (!DeleteObject(hBitmap))
            {
                throw new Win32Exception();
            }

            return wpfBitmap;
        }
    }
}
