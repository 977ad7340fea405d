/*
 * Declares the late-bound dispatch interface for driving the dialog: showing it, and setting its
 * time range with both bounds passed as VARIANTs.
 */
namespace BelneLia.ProcessExplorer.TimeDialogs
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("3BE3CE27-78D0-11D2-BE2D-00805F710570")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DAspenTimeLineDialog
	{
		[DispId(2)]
		void Show();
		
		[DispId(3)]
		void SetTimeRange([In,MarshalAs(UnmanagedType.Struct)] object beginTime,[In,MarshalAs(UnmanagedType.Struct)] object endTime);

	}
}
