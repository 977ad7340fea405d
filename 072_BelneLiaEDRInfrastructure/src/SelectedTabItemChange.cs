/*
 * Delegates for a tab completeness change and for a tab selection change, which passes the old and
 * new index and the new tab.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure
{
    public delegate void TabCompleteChangedHandler();
    public delegate void SelectedTabItemChanging(int oldTabIndex, int newTabIndex, Tab newTab);
}
