using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Belnelia.ZALDETIA
{
	/// <summary>
	/// 
	/// The FISolver class is a .NET wrapper around an unmanaged C++ FISolverNet object.
	/// 
	/// The purpose of this object is to provide an efficient mechanism for importing Solver related functions to
	/// .NET style classes.
	/// 
	/// 
	/// </summary>
	internal class FISolver : IDisposable
	{
		/// <summary>
		/// A int that contains a C++ FISolverNet object pointer.
		/// </summary>
		private uint mSolver;
		/// <summary>
		/// Holds the document number to track this object
		/// </summary>
		private int mDocNumber;
		/// <summary>
		/// Holds the int value that represents the advise sink
		/// </summary>
		private uint mAdviseSink;
		/// <summary>
		/// Reference into the list of solver objects, so that notfications can be minimally routed
		/// </summary>
		private int mIndex;
		/// <summary>
		/// The delegate used to return events, kept so it is not collected while attached.
		/// </summary>
		private ASNSolveDelegate myDelegate;

		/// <summary>
		/// Local list of FISolver objects
		/// </summary>
		private static InteropObjectList mList = new InteropObjectList();
		/// <summary>
		/// we have to maintain an event queue for notifications...
		/// </summary>
		private static SolverEventHandler eventDispatcher = new SolverEventHandler();

		/// <summary>
		/// Internal variable for holding the Solved event.
		/// </summary>
		private ASNMessageEventHandler mSolved;
		/// <summary>
		/// Internal variable for holding the Failed event.
		/// </summary>
		private ASNMessageEventHandler mFailed;
		/// <summary>
		/// Internal variable for holding the Message event.
		/// </summary>
		private ASNMessageEventHandler mMessage;
		/// <summary>
		/// Internal variable for holding the StateChanged event.
		/// </summary>
		private System.EventHandler mStateChanged;

		// imported functions

		// This function will delete a C++ FISolverNet object given an object reference
		[DllImport("ZALDETIAInterop2006.dll")]
		public static extern void DeleteFISolverNet(uint thisSol);

		// The following functions will simply pass the commands to the component

		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISInitialize(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISStop(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISRestart(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISPause(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISResume(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern uint FISCanSolve(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		[return:MarshalAs(UnmanagedType.U1)]
		public static extern bool FISAsynchronousSolve(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		[return:MarshalAs(UnmanagedType.U1)]
		public static extern bool FISAsynchronousIntegrate(uint thisSol, double stopat);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern uint FISSynchronousSolve(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern uint FISSynchronousIntegrate(uint thisSol, double stopat );
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern double FISGetTime(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISSetTime(uint thisSol, double time);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern int FISStateLength(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISSaveState(uint thisSol, 
			[MarshalAs(UnmanagedType.LPStr)]System.Text.StringBuilder stb);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISRestoreState(uint thisSol,
			[MarshalAs(UnmanagedType.LPStr)]string strState);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern uint FISAttachNotify(uint thisSol, int index,
			[MarshalAs(UnmanagedType.FunctionPtr)]ASNSolveDelegate pFunction );
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern void FISDettachNotify(uint sink);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern void FISSetNotifyType(uint thisSink, int notifytype);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern int FISUnsetNotifyType(uint thisSink, int notifytype);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern uint FISGetReference(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern uint FISGetFilter(uint thisSol);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		public static extern uint FISGetAttributes(uint thisSol);


		/// <summary>
		/// Constructor that initializes an FISolverNet from an unmanaged pointer.
		///</summary>
		public FISolver(uint solver)
		{
			// The document number returned here is what every later validation and release of this
			// pointer is checked against, so it is taken before anything else uses mSolver.
			mDocNumber = ASNDocument.AddCOMReference( solver, ASNReferenceType.Solver );
			mSolver = solver;		// save the pointer
			mAdviseSink = 0;		// we haven't attached a advise sink yet
			// The list index becomes the cookie handed to native code in SetNotify, and OnNotify
			// uses it to find this object again.
			mIndex = mList.Add( this );
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~FISolver()
		{
			// Finalizer path: the same cleanup runs, but GC.SuppressFinalize is skipped.
			Dispose( false );
		}

		/// <summary>
		/// Removes from list, detaches sink, and releases unmanaged resources
		/// </summary>
		/// <param name="disposing"></param>
		private void Dispose( bool disposing )
		{
			// The list entry goes first, before the sink is released, since callbacks find objects
			// by this index; setting -1 makes a second Dispose skip this step.
			if ( mIndex > -1 )
			{
				mList.RemoveAt( mIndex );
				mIndex = -1;
			}

			// Each event that still has handlers had a notify type set on the sink, so each is
			// unset; once the native count of types reaches zero, UnsetNotify drops the sink
			// reference and clears mAdviseSink.
			if (mSolved != null)
				this.UnsetNotify( ASNSolveEvent.Solved );
			if (mFailed != null)
				this.UnsetNotify( ASNSolveEvent.Failed );
			if (mMessage != null)
				this.UnsetNotify( ASNSolveEvent.Message );


			//if we've attached an advise sink, release it now
			if ( mAdviseSink != 0 ) FISDettachNotify( mAdviseSink );

			// release the unmanaged object
			if ( mSolver != 0 ) 
			{
				// Zeroing the pointer makes CheckSolver throw on any later call and makes a second
				// Dispose skip the release.
				ASNDocument.RemoveCOMReference( mDocNumber, mSolver );
				mSolver = 0;
			}

			if ( disposing ) GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Checks if the reference is still valid, triggers exception if not
		/// </summary>
		private void CheckSolver()
		{
			// Two separate failures: the wrapper was disposed (pointer zero), or the document
			// tracker no longer accepts this pointer under this document number.
			if ( mSolver == 0 ) throw new InvalidOperationException();
			if ( !ASNDocument.ValidateCOMReference( mDocNumber, mSolver ) ) throw new InvalidOperationException();
		}

		#region Notification Handlers

		/// <summary>
		/// HandleSolverNotify routes a solver notification (within class) to the appropriate local routine
		/// </summary>
		/// <param name="eventid">Type of notification (Solved, Failed, or Message)</param>
		/// <param name="messages">Pointer to FIMessages with the details</param>
		/// <remarks>This routine allows the external (native) notification method to be minimal
		/// but still support a large amount of back-end functionality.
		/// The external notification routine constructs the reference for us, since it knows the original index.</remarks>
		public void HandleNotify(int eventid, uint messages)
		{
			// Event ids are 0 Solved, 1 Failed, 2 Message and 3 StateChanged; any other id is
			// ignored. Id 3 has no notify type registered for it and only fires when native code
			// reports it.
			switch (eventid)
			{
				case 0:		// Solved messages
					if (mSolved != null)
						mSolved( this, CreateMessages( messages ) );
					break;
				case 1:		// Failed messages
					if (mFailed != null)
						mFailed( this, CreateMessages( messages ) );
					break;
				case 2:		// messages for this object
					if (mMessage != null)
						mMessage( this, CreateMessage( messages ) );
					break;
				case 3:		// the state has changed
					if (mStateChanged != null)
						mStateChanged.Invoke( this, new System.EventArgs() );
					break;
			}
		}

		/// <summary>
		/// HandleSolverNotify routes a solver notification (within class) to the appropriate local routine
		/// </summary>
		/// <param name="eventid">Type of notification (Solved, Failed, or Message)</param>
		/// <param name="messages">The message details</param>
		/// <remarks>This overload is used by the processing thread (which asks if messages exist first).</remarks>
		public void HandleNotify(int eventid, ASNMessageEventArgs messages)
		{
			// Same id mapping as the pointer overload, but the event args arrive already built.
			switch (eventid)
			{
				case 0:		// Solved messages
					if (mSolved != null)
						mSolved( this, messages );
					break;
				case 1:		// Failed messages
					if (mFailed != null)
						mFailed( this, messages );
					break;
				case 2:		// messages for this object
					if (mMessage != null)
						mMessage( this, messages );
					break;
				case 3:		// the state has changed
					if (mStateChanged != null)
						mStateChanged.Invoke( this, new System.EventArgs() );
					break;
			}
		}

		/// <summary>
		/// Global notification handler that routes events to the appropriate object
		/// </summary>
		/// <param name="index">Index into list to route the notification</param>
		/// <param name="eventid">Type of notification (Solved, Failed, or Message)</param>
		/// <param name="messages">Pointer to FIMessages with the details</param>
		public static void OnNotify( uint index, int eventid, uint messages )
		{
			// find the object this is associated with
			FISolver sol = (FISolver)mList[ (int)index ];
			// A null entry means the index no longer maps to a live solver, so the notification is
			// dropped.
			if ( sol == null ) return;

			// if message notification, then do that seperately (not async)
			if ( eventid == 2 )
			{
				// Message notifications are raised on the calling thread straight away; every id,
				// 2 included, is still queued with the dispatcher below.
				sol.HandleNotify( eventid, messages );
			}

			// then queue the event with the event handler
			eventDispatcher.Add( sol, eventid, messages );
		}


		#endregion

		#region Event Handlers (notifications and dispatching, and conversion routine)
		/// <summary>
		/// Method for attaching Solve notification handler
		/// </summary>
		public bool SetNotify( ASNSolveEvent eventtype )
		{
			// make sure we have an advise sink
			if ( mAdviseSink == 0 )
			{
				// keep a delegate that points to the static method
				myDelegate = new ASNSolveDelegate( OnNotify );
				// create an advise sink for this object and save it
				mAdviseSink = FISAttachNotify( mSolver, mIndex, myDelegate );
				// The sink is registered with the tracker so UnsetNotify can validate it later
				// against mDocNumber.
				ASNDocument.AddCOMReference( mAdviseSink, ASNReferenceType.SolveSink );
			}

			// if we couldn't get an advise sink, then let the user know
			if ( mAdviseSink == 0 ) return false;

			// set the notification type
			FISSetNotifyType( mAdviseSink, (int)eventtype );
			// The notify type is set on every call, even when the sink already existed, so one
			// sink carries several event types.
			return true;
		}
		private void UnsetNotify( ASNSolveEvent eventtype )
		{
			// Nothing is unset when the tracker no longer accepts the sink for this document.
			if ( ASNDocument.ValidateCOMReference( mDocNumber, mAdviseSink ) )
			{
				// The native call returns how many notify types remain on the sink; at zero the
				// sink is forgotten, so the next SetNotify attaches a fresh one.
				int count = FISUnsetNotifyType( mAdviseSink, (int)eventtype );
				if ( count == 0 )
				{
					ASNDocument.RemoveCOMReference( mDocNumber, mAdviseSink );
					mAdviseSink = 0;
				}
			}
		}

		/// <summary>
		/// The FIMessages wrapper is disposed before returning, so ASNMessageEventArgs has to take
		/// everything it needs in its constructor.
		/// </summary>
		public ASNMessageEventArgs CreateMessages( uint msgs)
		{
			FIMessages mess = new FIMessages( msgs );
			ASNMessageEventArgs rv = new ASNMessageEventArgs( mess );
			((IDisposable)mess).Dispose();
			return rv;
		}

		/// <summary>
		/// Used for Message (id 2) notifications; it differs from CreateMessages only by the extra
		/// 0 passed to the event args.
		/// </summary>
		public ASNMessageEventArgs CreateMessage( uint msgs ) 
		{
			FIMessages mess = new FIMessages( msgs );
			ASNMessageEventArgs rv = new ASNMessageEventArgs( mess, 0 );
			((IDisposable)mess).Dispose();
			return rv;
		}

		#endregion

		#region Methods
		public void Initialize()
		{
			CheckSolver();
			FISInitialize( mSolver );
		}
		public void Stop()
		{
			CheckSolver();
			FISStop(mSolver);
		}
		public void Restart()
		{
			CheckSolver();
			FISRestart(mSolver);
		}
		public void Pause()
		{
			CheckSolver();
			FISPause(mSolver);
		}
		public void Resume()
		{
			CheckSolver();
			FISResume(mSolver);
		}
		public FIMessages CanSolve()
		{
			CheckSolver();
			// A zero result means there are no messages and null is returned; otherwise the caller
			// owns the new FIMessages wrapper.
			uint messages = FISCanSolve(mSolver);
			if ( messages == 0 ) return null;
			return new FIMessages( messages );
		}
		/// <summary>
		/// Returns the native start flag; outcomes arrive later through the Solved, Failed and
		/// Message events.
		/// </summary>
		public bool AsynchonousSolve()
		{
			CheckSolver();
			return FISAsynchronousSolve( mSolver );
		}
		public bool AsynchonousIntegrate( double stopat )
		{
			CheckSolver();
			return FISAsynchronousIntegrate( mSolver, stopat );
		}
		public FIMessages SynchonousSolve()
		{
			CheckSolver();
			uint messages = FISSynchronousSolve( mSolver );
			if ( messages == 0 ) return null;
			return new FIMessages( messages );
		}
		public FIMessages SynchonousIntegrate( double stopat )
		{
			CheckSolver();
			uint messages = FISSynchronousIntegrate( mSolver, stopat );
			if ( messages == 0 ) return null;
			return new FIMessages( messages );
		}
		/// <summary>
		/// Index stays -1 once Dispose has run.
		/// </summary>
		public int Index
		{
			get
			{
				return mIndex;
			}
		}
		public double Time
		{
			get
			{
				CheckSolver();
				return FISGetTime( mSolver );
			}
			set
			{
				CheckSolver();
				FISSetTime( mSolver, value );
			}
		}

		public string GetState()
		{
			CheckSolver();
			// Buffer capacity is the native state length plus two; for a state of 100 characters
			// the StringBuilder is created with capacity 102.
			int len = FISStateLength( mSolver ) + 1;
			int rlen = len + 1;
			System.Text.StringBuilder stb = new System.Text.StringBuilder( rlen ) ;
			FISSaveState( mSolver, stb );

			return stb.ToString();
		}

		public void RestoreState( string state )
		{
			CheckSolver();
			FISRestoreState( mSolver, state );
		}

		public FIReference GetReference()
		{
			CheckSolver();
			uint cptr = FISGetReference(mSolver);
			return new FIReference( cptr );
		}
		public FIAttrCursor GetAttributes()
		{
			CheckSolver();
			uint cptr = FISGetAttributes(mSolver);
			return new FIAttrCursor(cptr);
		}
		public FIFilter GetFilter()
		{
			CheckSolver();
			uint cptr = FISGetFilter(mSolver);
			return new FIFilter(cptr);
		}
		#endregion

		#region Events
		/// <summary>
		/// The Solved event.
		/// </summary>
		public event ASNMessageEventHandler Solved
		{
			// Synchronized locks the instance, so the null check and the first SetNotify cannot
			// interleave with another add or remove.
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				// if the object goes from null event handlers to at least one handler,
				// remember to call the unmanaged functions to add the advise sink
				if (mSolved == null) 
					SetNotify( ASNSolveEvent.Solved );

				mSolved += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				// Removing the last handler removes this event type from the sink.
				mSolved -= value;

				// if the object goes from a handler to null handlers, 
				// remember to call the unmanaged functions to remove the advise sink
				if (mSolved == null) 
					UnsetNotify( ASNSolveEvent.Solved );
			}
		}
		/// <summary>
		/// The Failed event.
		/// </summary>
		public event ASNMessageEventHandler Failed
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				// if the object goes from null event handlers to at least one handler,
				// remember to call the unmanaged functions to add the advise sink
				if (mFailed == null) 
					SetNotify( ASNSolveEvent.Failed );

				mFailed += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				mFailed -= value;

				// if the object goes from a handler to null handlers, 
				// remember to call the unmanaged functions to remove the advise sink
				if (mFailed == null) 
					UnsetNotify( ASNSolveEvent.Failed );
			}
		}
		public event ASNMessageEventHandler Message
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				// if the object goes from null event handlers to at least one handler,
				// remember to call the unmanaged functions to add the advise sink
				if (mMessage == null) 
					SetNotify( ASNSolveEvent.Message );

				mMessage += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				mMessage -= value;

				// if the object goes from a handler to null handlers, 
				// remember to call the unmanaged functions to remove the advise sink
				if (mMessage == null) 
					UnsetNotify( ASNSolveEvent.Message );
			}
		}
		/// <summary>
		/// StateChanged only stores handlers; no notify type is registered for it.
		/// </summary>
		public event System.EventHandler StateChanged
		{
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				// skip the unmanaged stuff here, can't be a notification
				mStateChanged += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				mStateChanged -= value;
			}
		}

		#endregion

		#region Interface Implementation
		void IDisposable.Dispose()
		{
			// GC.SuppressFinalize is called by Dispose(bool)
			Dispose(true);
		}
		#endregion
	}
}
