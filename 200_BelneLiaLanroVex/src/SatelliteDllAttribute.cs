using System;

namespace BelneLia.LanroVex.UIServices
{
    /// <summary>
    /// Marks an assembly whose localized resources the LanroVex UI loads from a satellite resource DLL.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class SatelliteDllAttribute : Attribute
    {
    }
}
