/*
 * COM interface with one read-only Name, marshalled as a BSTR; DefaultMember together with DispId
 * 0 makes Name the default property for late-bound callers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	[ComImport]
	[Guid("8E567521-F9BA-11CF-90B2-0000C0A810C4")]
	[DefaultMember("Name")]
	[TypeIdentifier]
	public interface IHapp
	{
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
