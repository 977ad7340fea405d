// Stand-in for Infragistics.Windows.Controls.TabItemEx (InfragisticsWPF): the tab item of XamTabControl, a plain WPF TabItem.
using System.Windows.Controls;

namespace Infragistics.Windows.Controls
{
    public class TabItemEx : TabItem
    {
    }
}
