// Stand-in for Infragistics.Windows.Ribbon.ToolVerticalWrapPanel: ribbon tools wrapped in columns.
using System.Windows.Controls;

namespace Infragistics.Windows.Ribbon
{
    public class ToolVerticalWrapPanel : WrapPanel
    {
        public ToolVerticalWrapPanel()
        {
            Orientation = Orientation.Vertical;
        }
    }
}
