/*
 * Declares a COM node interface that links up to its owning IHapp and down to a child IHNodeCol.
 * Callers walk the tree by alternating Elements with IHNodeCol indexing. Node data moves as
 * VARIANTs, both through an indexer and through numbered attribute accessors.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.Happ
{
	[Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4")]
	[ComImport]
	[TypeIdentifier]
	public interface IHNode
	{
		[DispId(1610743808)]
		IHapp Application
		{
			[DispId(1610743808)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// The indexer is exposed under the name Value. Its force argument is optional, goes as a
		/// VARIANT, and may be left out on both get and set.
		/// </summary>
		[IndexerName("Value")]
		[DispId(1610743814)]
		dynamic this[[MarshalAs(UnmanagedType.Struct), In, Optional] object force]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610743814)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743814)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// get_AttributeValue and set_AttributeValue share one DispId, so together they form one
		/// indexed property keyed by a short attribute number. In the setter, the new value comes
		/// last, after the optional force argument.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		object get_AttributeValue([In] short attrnumber, [MarshalAs(UnmanagedType.Struct), In, Optional] object force);
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_AttributeValue([In] short attrnumber, [MarshalAs(UnmanagedType.Struct), Optional, In] object force, [MarshalAs(UnmanagedType.Struct), In] object Value);
		[DispId(1610743826)]
		IHNodeCol Elements
		{
			[DispId(1610743826)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
	}
}
