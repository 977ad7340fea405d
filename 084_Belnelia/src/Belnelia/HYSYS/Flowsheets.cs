/*
 * Embedded COM collection of flowsheets with a Count, a VARIANT-indexed IDispatch getter and an
 * enumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("C3E72FA0-AE14-11CF-B002-B4669D109881")]
	[ComImport, TypeIdentifier]
	public interface Flowsheets : _ICollection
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
		/// Dispatch ID -4 is the standard COM new-enum ID. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
