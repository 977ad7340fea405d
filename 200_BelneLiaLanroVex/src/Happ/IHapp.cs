/*
 * Declares the COM application interface. Name is its default member at DispId 0, so a late-bound
 * read of the object itself yields the name. Tree returns the root IHNode from which nodes are
 * walked.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.Happ
{
	[Guid("8E567521-F9BA-11CF-90B2-0000C0A810C4")]
	[ComImport]
	[TypeIdentifier]
	[DefaultMember("Name")]
	public interface IHapp
	{
		[DispId(0)]
		string Name
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		[DispId(1610743819)]
		IHNode Tree
		{
			[DispId(1610743819)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
	}
}
