using System.Resources;
using BelneLia.LanroVex.Localization;
using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>The SOR strings the wrappers look up by number.</summary>
    public enum EN_SOR_STRING_RESOURCE : uint
    {
        SOR_RES_CATEGORY_NAME = 1896,
    }

    public partial class SORRes
    {
        public unsafe string GetString(uint id)
        {
            return new string(GetSorResStringEx(id));
        }
    }

    /// <summary>The SOR resource library: its strings come from 022's SorResources.</summary>
    internal static class SorResDLL
    {
        internal static ResourceManager hImage = SorResources.ResourceManager, hImage32;
    }

    internal static partial class NativeMethods
    {
        internal static void FreeLibrary(ResourceManager library)
        {
            library.ReleaseAllResources();
        }
    }
}
