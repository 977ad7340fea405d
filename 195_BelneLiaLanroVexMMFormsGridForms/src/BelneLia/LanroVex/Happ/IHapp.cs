/*
 * Declares the COM dispatch interface of the application object that IHNode.Application returns,
 * and it exposes only a read-only name.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;



namespace BelneLia.LanroVex.Happ
{
    [
    ComImport(), Guid("8E567521-F9BA-11CF-90B2-0000C0A810C4"),
    TypeIdentifier, DefaultMember("Name")]
    public interface IHapp
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default member, which DefaultMember("Name") mirrors for .NET
        /// callers.
        /// </summary>
        [
        DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

    }
}
