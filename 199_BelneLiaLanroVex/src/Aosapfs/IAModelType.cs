/*
 * Declares a COM interface through which a model type reports its name into a byte buffer and its
 * process-type restriction.
 */
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, TypeIdentifier, Guid("B19E42B2-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAModelType
    {
        void GetName(ref byte pName, int nSize);
        void GetProcessType(ref ProcessTypeRestriction pProcType);
    }
}
