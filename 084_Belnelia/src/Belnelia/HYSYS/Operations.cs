/*
 * Embedded COM collection of operations. Its VARIANT-indexed getter returns dynamic, so each
 * item's members bind at run time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("DFC1C598-AE9F-11CF-8EB2-0020AF119B90")]
	[ComImport, TypeIdentifier]
	public interface Operations : _ICollection
	{
		[DispId(0)]
		new dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object index]
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Takes a name as a VARIANT and returns an int from the server.
		/// </summary>
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		new int get_index([In, MarshalAs(UnmanagedType.Struct)] object name);

		/// <summary>
		/// Names is returned as a VARIANT marshalled into a plain object.
		/// </summary>
		[DispId(1610809348)]
		new object Names
		{
			[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
	}
}
