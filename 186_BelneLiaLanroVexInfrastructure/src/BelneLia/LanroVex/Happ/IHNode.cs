/*
 * Declares a COM interface with one string property, seen from C# as an indexer and marshalled as
 * BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	[Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4")]
	[TypeIdentifier]
	[ComImport]
	public interface IHNode
	{
		/// <summary>
		/// IndexerName makes the emitted property name Name, and force is optional, so C# callers
		/// may omit it and pass Type.Missing.
		/// </summary>
		[IndexerName("Name")]
		[DispId(1610743810)]
		string this[[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object force]
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743810)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743810)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
