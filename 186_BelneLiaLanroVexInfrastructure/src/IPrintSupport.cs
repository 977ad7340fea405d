/*
 * Print support contract with capability flags, pages generated for the available print size, and
 * custom print, preview and setup hooks that each return a bool.
 */
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.LanroVex.Infrastructure
{
    public interface IPrintSupport
    {
        bool CanPrint { get; }
        bool CanPrintPreview { get; }

        IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize);
        bool DoCustomPrintPreview();
        bool DoCustomPrint();
        bool DoCustomPrintSetup();
    }
}
