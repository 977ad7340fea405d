/*
 * Declares the COM collection of nodes returned by IHNode.Elements. Because it derives from
 * IEnumerable, foreach works over it, and Count gives its size. Items are fetched through the
 * default indexer, DispId 0, which takes one required and up to four optional location-or-name
 * arguments, all as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.Happ
{
	[Guid("89E81F60-019A-11D0-9BE7-0000C05375D5")]
	[ComImport]
	[TypeIdentifier]
	public interface IHNodeCol : IEnumerable
	{
		[DispId(1610743810)]
		int Count
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
    //Get node from collection of nodes. loc_or_name can accept both string or integer type
		[DispId(0)]
		IHNode this[[MarshalAs(UnmanagedType.Struct), In] object loc_or_name, [MarshalAs(UnmanagedType.Struct), In, Optional] object loc_or_name2, [MarshalAs(UnmanagedType.Struct), In, Optional] object loc_or_name3, [MarshalAs(UnmanagedType.Struct), In, Optional] object loc_or_name4, [MarshalAs(UnmanagedType.Struct), In, Optional] object loc_or_name5]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Item names are read and written by integer position through a get/set pair sharing one
		/// DispId. Dimension and force are optional VARIANTs, and in the setter the new name comes
		/// after them.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		string get_ItemName([In] int location, [MarshalAs(UnmanagedType.Struct), In, Optional] object Dimension, [Optional, In, MarshalAs(UnmanagedType.Struct)] object force);
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_ItemName([In] int location, [MarshalAs(UnmanagedType.Struct), In, Optional] object Dimension, [Optional, In, MarshalAs(UnmanagedType.Struct)] object force, [MarshalAs(UnmanagedType.BStr), In] string item_name);
	}
}
