/*
 * Declares a view's printing support: preview and print flags, page elements built for a given
 * printable size, and custom preview, print and setup calls.
 */
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public interface IShellPrintSupport
    {
        bool CanPrintPreview { get; }

        bool CanPrint { get; }

        IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize);

        bool DoCustomPrintPreview();

        bool DoCustomPrint();

        bool DoCustomPrintSetup();
    }
}
