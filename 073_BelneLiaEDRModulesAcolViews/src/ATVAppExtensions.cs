using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Caption lookup by a key given by value (the COM-style member takes the key by reference).
    /// </summary>
    internal static class ATVAppExtensions
    {
        public static object GetCaption(this IATVApp app, string key, ref bool isResult)
        {
            return app.GetCaption(ref key, ref isResult);
        }
    }
}
