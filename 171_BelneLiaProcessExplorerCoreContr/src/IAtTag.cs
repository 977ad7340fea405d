/*
 * Declares a dual COM interface with one call that returns a tag property, chosen by an
 * apccTagPropertyEnum value, as a raw IUnknown pointer that the caller casts to the interface it
 * needs.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Handle"), Guid("29474860-E1EA-11D2-9102-D6C2871DF369"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface IAtTag
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetProperty([In] apccTagPropertyEnum propType);
    }
}
