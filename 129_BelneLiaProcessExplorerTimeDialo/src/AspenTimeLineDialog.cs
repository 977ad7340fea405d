namespace BelneLia.ProcessExplorer.TimeDialogs
{
	using System;
	using System.Runtime.InteropServices;

	// event interface declaration: the events of _DAspenTimeLineDialogEvents as .NET events,
	// hooked up through _DAspenTimeLineDialogEvents_EventProvider.
	[ComEventInterface( typeof(_DAspenTimeLineDialogEvents), typeof(_DAspenTimeLineDialogEvents_EventProvider) )]
	[ComVisible(false)]
	public interface _DAspenTimeLineDialogEvents_Event
	{
		event _DAspenTimeLineDialogEvents_TimeChangedEventHandler TimeChanged;
		event _DAspenTimeLineDialogEvents_ShutdownEventHandler Shutdown;
	}

	// coclass interface declaration: "new AspenTimeLineDialog()" creates AspenTimeLineDialogClass.
	[ComImport]
	[Guid("3BE3CE27-78D0-11D2-BE2D-00805F710570")]
	[CoClass( typeof(AspenTimeLineDialogClass) )]
	public interface AspenTimeLineDialog : _DAspenTimeLineDialog, _DAspenTimeLineDialogEvents_Event
	{
	}
}
