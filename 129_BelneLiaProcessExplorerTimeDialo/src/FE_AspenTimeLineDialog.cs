/*
 * Declares the COM interop surface of a time-line dialog. The coclass lets callers show the
 * dialog, set its time range and subscribe to its events. The sink helper implements the events
 * dispatch interface and passes each incoming call to the delegate stored in its public field.
 */
namespace BelneLia.ProcessExplorer.TimeDialogs
{
	using System;
	using System.Runtime.InteropServices;

	// helper class for connecting to the object events (and not having
	// those events be visible on the RCW).
	[ClassInterface( ClassInterfaceType.None )]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _DAspenTimeLineDialogEvents_SinkHelper : _DAspenTimeLineDialogEvents
	{
		/// <summary>
		/// Assigned from outside the class; while it is null, an incoming TimeChanged call is
		/// dropped without error.
		/// </summary>
		public _DAspenTimeLineDialogEvents_TimeChangedEventHandler m_TimeChangedDelegate;
		public _DAspenTimeLineDialogEvents_ShutdownEventHandler m_ShutdownDelegate;

		/// <summary>
		/// Identifies this sink's connection; it starts at zero and nothing in this class changes
		/// it.
		/// </summary>
		public int m_dwCookie;
		
		internal _DAspenTimeLineDialogEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_TimeChangedDelegate = null;
			m_ShutdownDelegate = null;
		}
		
		#region _DAspenTimeLineDialogEvents Members
		/// <summary>
		/// Receives dispatch member 1 and passes both times unchanged to the subscribed delegate.
		/// </summary>
		public void TimeChanged(System.DateTime beginTime, System.DateTime endTime) 
		{
			if ( m_TimeChangedDelegate != null )
				m_TimeChangedDelegate( beginTime, endTime );
		}
				
		/// <summary>
		/// Receives dispatch member 2; a sink with no delegate ignores it.
		/// </summary>
		public void Shutdown() 
		{
			if ( m_ShutdownDelegate != null )
				m_ShutdownDelegate( );
		}
		
		#endregion
	}
	
	#region Event Delegates

	// event delegate declarations
	[ComVisible(false)] 
	public delegate void _DAspenTimeLineDialogEvents_TimeChangedEventHandler(System.DateTime beginTime,System.DateTime endTime);

	[ComVisible(false)] 
	public delegate void _DAspenTimeLineDialogEvents_ShutdownEventHandler();

	#endregion

	// class interface declaration
	[ComImport]
	[Guid("3BE3CE28-78D0-11D2-BE2D-00805F710570")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate )]
	[ClassInterface( ClassInterfaceType.None )]
	[ComSourceInterfaces( "BelneLia.ProcessExplorer.TimeDialogs._DAspenTimeLineDialogEvents\0\0" )]
	public class AspenTimeLineDialogClass : _DAspenTimeLineDialog, AspenTimeLineDialog, _DAspenTimeLineDialogEvents_Event 
	{
		/// <summary>
		/// These DispIds match _DAspenTimeLineDialog, so calls reach the same dispatch members.
		/// </summary>
		[DispId(2)]
		public extern virtual void Show();
		
		/// <summary>
		/// UnmanagedType.Struct sends each object as a VARIANT, so a boxed DateTime can be passed.
		/// </summary>
		[DispId(3)]
		public extern virtual void SetTimeRange([In,MarshalAs(UnmanagedType.Struct)] object beginTime,[In,MarshalAs(UnmanagedType.Struct)] object endTime);

		public extern virtual event _DAspenTimeLineDialogEvents_TimeChangedEventHandler TimeChanged;

		public extern virtual event _DAspenTimeLineDialogEvents_ShutdownEventHandler Shutdown;
		
	}
}
