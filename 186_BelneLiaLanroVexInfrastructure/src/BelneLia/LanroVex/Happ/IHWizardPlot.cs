/*
 * COM plot wizard interface identified by its GUID and marked as an embedded interop type. Each
 * member is reached by the DispId listed on it, and PlotVal comes back as a COM interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	[ComImport]
	[Guid("8008C730-1A3E-11D1-8A4D-0000C0237DF9")]
	[TypeIdentifier]
	public interface IHWizardPlot
	{
		[DispId(1610743808)]
		CHPlotVal PlotVal
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743808)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743809)]
		int basis
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743809)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743809)]
			[param: In]
			set;
		}

		/// <summary>
		/// Both arguments are input-only: the node is marshalled as a COM interface pointer and the
		/// variable name as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void SetIndependentVariable([In][MarshalAs(UnmanagedType.Interface)] IHNode pContext, [In][MarshalAs(UnmanagedType.BStr)] string indepvar);
	}
}
