/*
 * Embedded COM interop type returned by the back-door indexer. Arguments is its default VARIANT
 * member and can be read and written.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("DFC1C57F-AE9F-11CF-8EB2-0020AF119B90")]
	[DefaultMember("Arguments")] 
	[ComImport, TypeIdentifier]
	public interface InternalVariableWrapper : _IRoot
	{
		/// <summary>
		/// Typed dynamic over an IDispatch pointer, so calls on the variable bind at run time
		/// against whatever object the server returns.
		/// </summary>
		[DispId(1610809345)]
		new dynamic Variable
		{
			[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(0)]
		new object Arguments
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
}
