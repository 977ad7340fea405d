// Stand-in for Infragistics.Windows.DockManager.PaneToolWindow: the floating window that hosts
// panes torn off a dock manager.

namespace Infragistics.Windows.DockManager
{
    public class PaneToolWindow : Infragistics.Windows.Controls.ToolWindow
    {
    }
}
