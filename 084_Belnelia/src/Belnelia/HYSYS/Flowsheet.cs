/*
 * Embedded COM interop view of a flowsheet. It has a writable name, read-only tagged and type
 * names, two stream collections, its nested flowsheets and an Operations indexer. Each member
 * redeclares a base member with new, so it gets its own dispatch ID and marshalling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("58D61301-BA19-11D2-A69B-00A0C9B46891")]
	[ComImport, TypeIdentifier]
	public interface Flowsheet : _Flowsheet
	{
		[DispId(0)]
		new string name
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610809348)]
		new string TaggedName
		{
			[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610809350)]
		new string TypeName
		{
			[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610874880)]
		new Streams Streams
		{
			[DispId(1610874880), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer to COM as Operations. Its single argument is marked
		/// optional and is passed as a VARIANT.
		/// </summary>
		[IndexerName("Operations")]
		[DispId(1610874881)]
		new Operations this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object OperClassOrType]
		{
			[DispId(1610874881), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Nested flowsheets come back as the Flowsheets collection interface.
		/// </summary>
		[DispId(1610874882)]
		new Flowsheets Flowsheets
		{
			[DispId(1610874882), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Energy streams use the same Streams interface as the Streams property, but a different
		/// dispatch ID.
		/// </summary>
		[DispId(1610874884)]
		new Streams EnergyStreams
		{
			[DispId(1610874884), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
