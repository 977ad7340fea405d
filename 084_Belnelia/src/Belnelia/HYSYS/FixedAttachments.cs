/*
 * Embedded COM collection interface with a Count and an indexer that takes a VARIANT index and
 * returns an IDispatch object. It also exposes a Names property returned as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("FF038F30-A6BD-11CF-AFF2-B4669D109881")]
	[ComImport, TypeIdentifier]
	public interface FixedAttachments : _ICollection
	{
		[DispId(1610809344)]
		new int Count
		{
			[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0)]
		new object this[[In, MarshalAs(UnmanagedType.Struct)] object index]
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Names arrives as a plain object marshalled from a VARIANT, so the caller has to cast it
		/// to whatever the server places in it.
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
