/*
 * Where a shown screen goes: the default place, a new tab or a new window.
 */
namespace BelneLia.Visualisation.CommonShell
{
    public enum ShowScreenLocationOptions
    {
        Default,
        NewTab,
        NewWindow,
    }
}
