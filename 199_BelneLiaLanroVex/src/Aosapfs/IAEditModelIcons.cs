/*
 * Declares a COM interface that takes a model icon object and either makes it the current icon or
 * removes it.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, Guid("B19E42B3-7889-11D0-A91B-0000C0A118DB"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAEditModelIcons
    {
        void SetCurrentIcon([MarshalAs(UnmanagedType.Interface)] IAModelIcon pModelIcon);
        void RemoveIcon([MarshalAs(UnmanagedType.Interface)] IAModelIcon pModelIcon);
    }
}
