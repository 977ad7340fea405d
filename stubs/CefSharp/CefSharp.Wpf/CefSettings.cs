// Stand-in for CefSharp.Wpf.CefSettings.
namespace CefSharp.Wpf
{
    public class CefSettings : CefSettingsBase
    {
    }
}
