/*
 * Contract for content that reports whether print and preview are possible, builds pages for a
 * given size, and can run its own print, preview and setup.
 */
using System.Windows;

namespace BelneLia.EDR.Infrastructure
{
    public interface IPrintSupport
    {
        bool CanPrint { get; }
        bool CanPrintPreview { get; }
        System.Collections.Generic.IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize);
        bool DoCustomPrintPreview();
        bool DoCustomPrint();
        bool DoCustomPrintSetup();
    }
}
