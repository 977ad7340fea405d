/*
 * Contract for add-ins that add content to a window's ribbon.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using Infragistics.Windows.Ribbon;

    public interface IShellRibbonAddIn
    {
        void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon);
    }
}
