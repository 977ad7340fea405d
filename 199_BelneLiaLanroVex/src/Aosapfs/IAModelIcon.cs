/*
 * Declares a COM interface whose only method copies an icon's name into a caller-supplied byte
 * buffer.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, TypeIdentifier, Guid("B19E42B7-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAModelIcon
    {
        void GetName(ref byte pName, int size);
    }
}
