/*
 * Turns a GDI+ Bitmap into a WPF ImageSource. It creates a GDI bitmap handle, wraps that handle in
 * a BitmapSource, and then releases the handle.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RalriRex
{
    public static class ImageExtentionClass
    {
        #region Methods

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public static ImageSource ToImageSource(this Bitmap bitmap)
        {
            var hBitmap = bitmap.GetHbitmap();
            try
            {
                return Imaging.CreateBitmapSourceFromHBitmap
                    (hBitmap,
                        IntPtr.Zero,
                        Int32Rect.Empty,
                        BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                // GetHbitmap allocates a GDI object that garbage collection does not free.
                // Deleting it in finally releases it even when CreateBitmapSourceFromHBitmap
                // throws.
                DeleteObject(hBitmap);
            }
        }

        #endregion //
    }
}
