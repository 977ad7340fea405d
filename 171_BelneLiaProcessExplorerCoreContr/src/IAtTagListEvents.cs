/*
 * Declares a vtable-only callback interface with one method for each tag event (added, removed,
 * changed). Each passes the tag handle, and the last two also pass the tag name as a BSTR. The
 * three delegates in this namespace mirror these parameter lists.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden), Guid("9CCA06E3-E345-11D2-AADA-00805FA13424"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IAtTagListEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Added(int TagHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Removed(int TagHandle, [MarshalAs(UnmanagedType.BStr)] string TagName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Changed(int TagHandle, [MarshalAs(UnmanagedType.BStr)] string TagName, apccTagPropertyEnum tagProp);
    }
}
