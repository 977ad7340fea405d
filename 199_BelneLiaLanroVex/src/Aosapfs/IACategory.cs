/*
 * Declares a COM interface, matched by GUID, through which a category reports its name into a
 * caller-supplied byte buffer, accepts model types and enumerates them.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, Guid("A89BB1D0-1057-11D2-80E4-0000C09EFCF3"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACategory
    {
        void GetName(ref byte pName, int nSize);
        void AddModelType([MarshalAs(UnmanagedType.Interface)] IAModelType pModelType);
        void EnumModelType([MarshalAs(UnmanagedType.Interface)] ref IEnumAModelType ppEnum);
    }
}
