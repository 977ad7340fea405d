/*
 * Selects a ribbon tab in a window by name. The flag picks one of two tab names, then the first
 * XamRibbon found under the window is searched for a matching tab.
 */
using BelneLia.Visualisation.Controls.Support;
using Infragistics.Windows;
using Infragistics.Windows.Ribbon;
using System.Windows;

namespace BelneLia.Exchange.RibbonUI
{
    public class CommonHelper
    {
        public static void ActiveExchageTab(Window window, bool IsMainTab = true)
        {
            //set active the tab
            var name = string.Empty;
            if (IsMainTab)
            {
                name = "calveRia_SearchContextualTabItem";
            }
            else
            {
                name = "calveRia_CommonViewersTabItem";
            }
            var rib = Utilities.GetDescendantFromType(window, typeof(XamRibbon), false) as XamRibbon;
            if (rib != null)
            {
                foreach (var tab in rib.TabsInView)
                {
                    // Only tabs in a contextual group count, so an ordinary tab with the same name
                    // is skipped. If nothing matches, or no ribbon is found, the selection stays
                    // as it was.
                    if (tab.ContextualTabGroup != null && tab.Name == name)
                    {
                        rib.SelectedTab = tab;
                        break;
                    }
                }
            }
        }
    }
}
