/*
 * Declares a COM enumerator over categories: Next fills one interface slot and reports the fetched
 * count, and Reset restarts it.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, Guid("A89BB1D1-1057-11D2-80E4-0000C09EFCF3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface IEnumACategory
    {
        void Next(uint nCount, [MarshalAs(UnmanagedType.Interface)] ref IACategory ppCategory, ref uint pnumFetched);
        void Reset();
    }
}
