using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// Rich text view (WinForms) that prints its text page by page through the control's own layout (EM_FORMATRANGE).
    /// </summary>
    public class RichTextBoxPrintCtrl : UserControl
    {
        [StructLayout(LayoutKind.Sequential)] private struct RECT { public int Left, Top, Right, Bottom; }
        [StructLayout(LayoutKind.Sequential)] private struct CHARRANGE { public int cpMin, cpMax; }
        [StructLayout(LayoutKind.Sequential)] private struct FORMATRANGE { public IntPtr hdc, hdcTarget; public RECT rc, rcPage; public CHARRANGE chrg; }
        [DllImport("user32.dll")] private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        private const int WM_USER = 0x0400, EM_FORMATRANGE = WM_USER + 57;
        private const double AnInch = 14.4; // hundredths of an inch to twips

        private int _CheckPrint;

        public RichTextBox InnerRichTextBox { get; private set; }

        public RichTextBoxPrintCtrl()
        {
            InnerRichTextBox = new RichTextBox() { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
            Controls.Add(InnerRichTextBox);
        }

        /// <summary>Shows the print preview of the whole text; printing goes from there.</summary>
        public void PrintPreview()
        {
            using (var doc = new PrintDocument())
            using (var dialog = new PrintPreviewDialog() { Document = doc })
            {
                doc.BeginPrint += (s, e) => _CheckPrint = 0;
                doc.PrintPage += (s, e) =>
                {
                    _CheckPrint = Print(_CheckPrint, InnerRichTextBox.TextLength, e);
                    e.HasMorePages = _CheckPrint < InnerRichTextBox.TextLength;
                };
                dialog.ShowDialog();
            }
        }

        /// <summary>Prints from charFrom onto the page; returns the first character that did not fit.</summary>
        private int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            RECT margin = new RECT { Top = (int)(e.MarginBounds.Top * AnInch), Bottom = (int)(e.MarginBounds.Bottom * AnInch), Left = (int)(e.MarginBounds.Left * AnInch), Right = (int)(e.MarginBounds.Right * AnInch) };
            RECT page = new RECT { Top = (int)(e.PageBounds.Top * AnInch), Bottom = (int)(e.PageBounds.Bottom * AnInch), Left = (int)(e.PageBounds.Left * AnInch), Right = (int)(e.PageBounds.Right * AnInch) };
            IntPtr hdc = e.Graphics.GetHdc();
            FORMATRANGE range = new FORMATRANGE { chrg = new CHARRANGE { cpMin = charFrom, cpMax = charTo }, hdc = hdc, hdcTarget = hdc, rc = margin, rcPage = page };
            IntPtr lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(range));
            try
            {
                Marshal.StructureToPtr(range, lParam, false);
                IntPtr res = SendMessage(InnerRichTextBox.Handle, EM_FORMATRANGE, new IntPtr(1), lParam);
                return res.ToInt32();
            }
            finally
            {
                Marshal.FreeCoTaskMem(lParam);
                e.Graphics.ReleaseHdc(hdc);
                SendMessage(InnerRichTextBox.Handle, EM_FORMATRANGE, IntPtr.Zero, IntPtr.Zero);
            }
        }
    }
}
