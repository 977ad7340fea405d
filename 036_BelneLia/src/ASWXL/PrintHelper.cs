using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace BelneLia.ASWXL
{
    /// <summary>Prints (or previews) what an organizer page shows, as the picture of its control.</summary>
    public static class PrintHelper
    {
        public static bool IsPrintingAvailable
        {
            get { return PrinterSettings.InstalledPrinters.Count > 0; }
        }

        public static void Print(IPrintable printable)
        {
            using (PrintDocument doc = CreateDocument(printable))
                doc.Print();
        }

        public static void ShowPreview(IPrintable printable)
        {
            using (PrintDocument doc = CreateDocument(printable))
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc })
                dlg.ShowDialog(Global.ExcelWin);
        }

        private static PrintDocument CreateDocument(IPrintable printable)
        {
            Control control = printable as Control;
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                if (control != null && control.Width > 0 && control.Height > 0)
                {
                    using (Bitmap image = new Bitmap(control.Width, control.Height))
                    {
                        control.DrawToBitmap(image, new Rectangle(Point.Empty, control.Size));
                        e.Graphics.DrawImage(image, e.MarginBounds.Location);
                    }
                }
            };
            return doc;
        }
    }
}
