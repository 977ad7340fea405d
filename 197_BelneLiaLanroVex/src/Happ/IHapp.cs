/*
 * Declares the embedded COM interface of the application object. Name sits at DispId 0 and is the
 * default member, and Tree returns the root IHNode as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace BelneLia.LanroVex.Happ
{
    [ComImport]
    [DefaultMember("Name")]
    [Guid("8E567521-F9BA-11CF-90B2-0000C0A810C4")]
    [TypeIdentifier]
    public interface IHapp
    {
        [DispId(0)]
        string Name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610743819)]
        IHNode Tree
        {
            [DispId(1610743819)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
