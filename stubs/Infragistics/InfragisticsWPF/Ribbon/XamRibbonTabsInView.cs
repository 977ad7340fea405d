// Stand-in for Infragistics.Windows.Ribbon: the tabs a ribbon shows (its own and those of visible contextual groups),
// each knowing its contextual group, and the picture of a screen tip.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Infragistics.Windows.Ribbon
{
    public partial class XamRibbon
    {
        public IList<RibbonTabItem> TabsInView
        {
            get
            {
                foreach (ContextualTabGroup group in ContextualTabGroups)
                    foreach (RibbonTabItem tab in group.Tabs)
                        tab.ContextualTabGroup = group;
                return Tabs.Concat(ContextualTabGroups.Where(g => g.IsVisible).SelectMany(g => g.Tabs)).ToList();
            }
        }
    }

    public partial class RibbonTabItem
    {
        /// <summary>The contextual group the tab belongs to; null for the ribbon's own tabs.</summary>
        public ContextualTabGroup ContextualTabGroup { get; internal set; }
    }

    public partial class XamRibbonScreenTip
    {
        public ImageSource ContentImage { get; set; }
    }
}
