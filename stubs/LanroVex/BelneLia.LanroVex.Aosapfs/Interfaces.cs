// Stand-in for the Aosapfs type library's model library interfaces, with the members the suite's callers declare.
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Aosapfs
{
    [ComImport, Guid("A89BB1D0-1057-11D2-80E4-0000C09EFCF3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACategory
    {
        void GetName(ref byte pName, int nSize);
        void AddModelType([MarshalAs(UnmanagedType.Interface)] IAModelType pModelType);
        void EnumModelType([MarshalAs(UnmanagedType.Interface)] out IEnumAModelType ppEnum);
    }

    [ComImport, Guid("A89BB1D2-1057-11D2-80E4-0000C09EFCF3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAEditCategories
    {
        void RemoveCategory([MarshalAs(UnmanagedType.Interface)] IACategory pCategory);
        void EnumCategories([MarshalAs(UnmanagedType.Interface)] out IEnumACategory ppEnum);
    }

    [ComImport, Guid("B19E42B3-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAEditModelIcons
    {
        void SetCurrentIcon([MarshalAs(UnmanagedType.Interface)] IAModelIcon pModelIcon);
        void RemoveIcon([MarshalAs(UnmanagedType.Interface)] IAModelIcon pModelIcon);
    }

    [ComImport, Guid("B19E42BF-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAModel
    {
        void GetName(ref byte pName, int size);
        void GetModelType([MarshalAs(UnmanagedType.Interface)] ref IAModelType ppModelType);
    }

    [ComImport, Guid("B19E42B7-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAModelIcon
    {
        void GetName(ref byte pName, int size);
    }

    [ComImport, Guid("B19E42B2-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAModelType
    {
        void GetName(ref byte pName, int nSize);
        void GetProcessType(ref ProcessTypeRestriction pProcType);
    }

    [ComImport, Guid("A89BB1D1-1057-11D2-80E4-0000C09EFCF3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumACategory
    {
        void Next(uint nCount, [MarshalAs(UnmanagedType.Interface)] out IACategory ppCategory, out uint pnumFetched);
        void Reset();
    }

    [ComImport, Guid("B19E42C0-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumAModel
    {
        void Next(uint nCount, [MarshalAs(UnmanagedType.Interface)] ref IAModel ppModel, ref uint pnumFetched);
        void Reset();
    }

    [ComImport, Guid("B19E42B1-7889-11D0-A91B-0000C0A118DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumAModelType
    {
        void Next(uint nCount, [MarshalAs(UnmanagedType.Interface)] out IAModelType ppModelType, out uint pnumFetched);
        void Reset();
    }

    public enum ProcessTypeRestriction
    {
        ProcessTypeNone = -1,
        ProcessTypeAny,
        ProcessTypeBatch,
        ProcessTypeContinuous
    }
}
