/*
 * Three capability flags, each paired with an action: print, print preview and print setup.
 */
namespace BelneLia.LanroVex.Infrastructure
{
    public interface IPrintPresenter
    {
        bool CanPrint { get; }
        bool CanPrintPreview { get; }
        bool CanPrintSetup { get; }

        void DoPrint();
        void DoPrintPreview();
        void DoPrintSetup();
    }
}
