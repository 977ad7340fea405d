/*
 * Declares a COM interface for a plot object with string titles for the plot, the X axis and each
 * Y axis, plus an integer plot type. The runtime's COM interop supplies every accessor
 * (InternalCall), and strings cross as BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	[Guid("11677780-B72B-11D0-A943-0000C0A118DB")]
	[TypeIdentifier]
	[ComImport]
	public interface IHPlotVal
	{
		/// <summary>
		/// The DispId is the identifier used when the property is reached through IDispatch, so the
		/// getter and setter must keep the same value.
		/// </summary>
		[DispId(1610743810)]
		string Title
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

		[DispId(1610743813)]
		string XAxisTitle
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743813)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743813)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The Y axis title is an indexer whose emitted name is YAxisTitle; nAxis is optional, so
		/// omitting it passes Type.Missing as the VARIANT.
		/// </summary>
		[IndexerName("YAxisTitle")]
		[DispId(1610743816)]
		string this[[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object nAxis]
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743816)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610743816)]
			set;
		}

		/// <summary>
		/// PlotType is a plain int that no enum constrains here.
		/// </summary>
		[DispId(1610743843)]
		int PlotType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743843)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743843)]
			[param: In]
			set;
		}
	}
}
