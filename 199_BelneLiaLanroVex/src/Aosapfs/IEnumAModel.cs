/*
 * Declares a COM enumerator over models: Next fills one interface slot and reports the fetched
 * count, and Reset restarts it.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, Guid("B19E42C0-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface IEnumAModel
    {
        void Next(uint nCount, [MarshalAs(UnmanagedType.Interface)] ref IAModel ppModel, ref uint pnumFetched);
        void Reset();
    }
}
