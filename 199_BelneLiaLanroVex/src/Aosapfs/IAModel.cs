/*
 * Declares a COM interface through which a model writes its name into a caller-sized byte buffer
 * and returns its model type.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, Guid("B19E42BF-7889-11D0-A91B-0000C0A118DB"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAModel
    {
        void GetName(ref byte pName, int size);
        void GetModelType([MarshalAs(UnmanagedType.Interface)] ref IAModelType ppModelType);
    }
}
