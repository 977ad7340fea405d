/*
 * Makes every tab this control generates an EDRTabControlTabItem instead of a plain TabItem.
 */
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class EDRTabControl : TabControl
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new EDRTabControlTabItem();
        }
    }
}
