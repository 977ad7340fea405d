/*
 * Declares a type-equivalent COM automation interface, matched by its GUID, with two read-only
 * BSTR properties; Name, at dispatch ID 0, is the default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport, Guid("8E567521-F9BA-11CF-90B2-0000C0A810C4"), TypeIdentifier]
    [DefaultMember("Name")]
    public interface IHapp
    {
        string FullName{ [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743810)] get; }
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; }

    }
}
