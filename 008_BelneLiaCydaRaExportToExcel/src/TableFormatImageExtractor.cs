/*
 * Loads a table-format preview picture embedded in the running assembly and returns it as a frozen
 * WPF BitmapSource, or null when the name is blank or the picture cannot be loaded. Spaces in the
 * name become underscores, and Global.XLVersion picks which picture set the resource name points
 * at. The resource is read into a GDI+ Bitmap, whose HBITMAP handle is turned into a BitmapSource
 * and then freed through gdi32.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Bitmap = System.Drawing.Bitmap;

namespace BelneLia.CydaRa.ExportToExcel
{
    class TableFormatImageExtractor
    {
        /// <summary>
        /// Frees the GDI handle made by GetHbitmap, which the garbage collector does not release;
        /// each call without it would leak one handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);

        public static BitmapSource GetTableFormatPreview(string prevName)
        {
            if (string.IsNullOrWhiteSpace(prevName))
            {
                return null;
            }

            // Replace spaces with underscores in filename
            string imgFilename = prevName.Replace(" ", "_");

            Bitmap imgBmp = null;

            // A name with no matching resource gives a null stream, so the Bitmap constructor
            // throws; the empty catch turns that and any other load failure into a null result.
            try
            {
                Assembly cxsExcelAssm = Assembly.GetExecutingAssembly();

                string strResource = string.Empty;

                // Version numbers above 14 use the 2013 picture set. For example, "Light 1"
                // becomes resource
                // "BelneLia.CydaRa.ExportToExcel.TableFormatPreviewImg2013.Light_1.png".
                if ( Global.XLVersion > 14d )
                {
                    strResource = string.Format("{0}.{1}.{2}.{3}", "BelneLia.CydaRa.ExportToExcel",
                    "TableFormatPreviewImg2013", imgFilename, "png");
                }
                else
                {

                    strResource = string.Format("{0}.{1}.{2}.{3}", "BelneLia.CydaRa.ExportToExcel",
                    "TableFormatPreviewImg", imgFilename, "png");
                }
                using (Stream strm = cxsExcelAssm.GetManifestResourceStream(strResource))
                {
                    imgBmp = new Bitmap(strm);
                }
            }
            catch
            {
            }

            if (imgBmp == null)
            {
                return null;
            }

            // GetHbitmap makes a new unmanaged handle, so it must be deleted once the BitmapSource
            // has been built.
            IntPtr hbitmap = imgBmp.GetHbitmap();
            BitmapSizeOptions sizeOptions = BitmapSizeOptions.FromEmptyOptions();

            BitmapSource retBmpSrc;
            try
            {
                retBmpSrc =
                    Imaging.CreateBitmapSourceFromHBitmap(hbitmap, IntPtr.Zero, Int32Rect.Empty,
                                                          sizeOptions);
            }
            finally
            {
                // Running in finally frees the handle even when the conversion throws.
                DeleteObject(hbitmap);
            }
            // Freezing makes the image read-only, so it can be shared across threads and bindings.
            retBmpSrc.Freeze();

            return retBmpSrc;
        }
    }
}
