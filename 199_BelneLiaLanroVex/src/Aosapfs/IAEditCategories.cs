/*
 * Declares a COM interface for editing a category collection: it removes a given category and
 * returns an enumerator over the categories through a ref parameter.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A89BB1D2-1057-11D2-80E4-0000C09EFCF3"), TypeIdentifier]
    public interface IAEditCategories
    {
        void RemoveCategory([MarshalAs(UnmanagedType.Interface)] IACategory pCategory);
        void EnumCategories([MarshalAs(UnmanagedType.Interface)] ref IEnumACategory ppEnum);
    }
}
