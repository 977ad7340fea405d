/*
 * Declares the dispatch interface the dialog calls back on: TimeChanged carries the new begin and
 * end times, Shutdown takes no arguments.
 */
namespace BelneLia.ProcessExplorer.TimeDialogs
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("1F2E4840-78D4-11D2-BE2D-00805F710570")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DAspenTimeLineDialogEvents
	{
		[DispId(1)]
		void TimeChanged(System.DateTime beginTime,System.DateTime endTime);

		[DispId(2)]
		void Shutdown();

	}
}
