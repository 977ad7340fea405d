using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;

namespace Belnelia.ZALDETIA
{
	/// <summary>
	/// 
	/// The FIReference class is a .NET wrapper around an unmanaged C++ reference object.
	/// 
	/// The purpose of this object is to provide an efficient mechanism for importing reference related functions to
	/// .NET style classes.
	/// 
	/// 
	/// </summary>
	internal class FIReference : IDisposable
	{
		/// <summary>
		/// A int that contains a C++ FIRReference object pointer.
		/// </summary>
		private uint mReference;
		/// <summary>
		/// Holds the int value that represents the advise sink
		/// </summary>
		private uint mAdviseSink;
		/// <summary>
		/// Holds the index of this reference, so we can do minimal routing
		/// </summary>
		private int mIndex;
		/// <summary>
		/// Save the delegate we're using so that we don't risk garbage collecting while attached
		/// </summary>
		private ASNNotifyDelegate myDelegate;

		/// <summary>
		/// Holds whether we can attach notifications.
		/// </summary>
		private bool mCanNotify; 
		/// <summary>
		/// Holds our document number for tracking ojbect reference pointers
		/// </summary>
		private int mDocNumber;
		/// <summary>
		/// Internal variable for holding the DataChanged event.
		/// </summary>
		private System.EventHandler mDataChanged;
		/// <summary>
		/// Internal variable for holding the Deleted event.
		/// </summary>
		private System.EventHandler mDeleted;
		/// <summary>
		/// The global (local static) object list so we can provide minimal indexes
		/// </summary>
		private static InteropObjectList mList = new InteropObjectList();
		/// <summary>
		/// The event dispatcher where all the event calls are queued.
		/// </summary>
		private static ReferenceEventHandler eventDispatcher = new ReferenceEventHandler();


		/// <summary>
		/// Returns a child iterator via a pointer.
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern uint FIRIterator(uint thisRef);
		/// <summary>
		/// Determines if the component has children
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		[return:MarshalAs(UnmanagedType.U1)]
		private static extern bool FIRHasChildren(uint thisRef);
		/// <summary>
		/// Gets the name of the Reference
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern uint FIRGetName(uint thisRef, 
			uint buffer, 
			int buflen);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern int FIRGetNameLength( uint thisRef );
		/// <summary>
		/// Asks the unmanaged object to attach an advise sink
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern uint FIRAttachNotify(uint thisRef, int index,
			[MarshalAs(UnmanagedType.FunctionPtr)]ASNNotifyDelegate pFunction );
		/// <summary>
		/// Removes the advise sink from the component
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern void FIRDettachNotify(uint thisSink);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern void FIRSetNotifyType(uint thisSink, int notifytype);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern int FIRUnsetNotifyType(uint thisSink, int notifytype);

		/// <summary>
		/// Calls FIRGetAttributes to return a FIAttrCursor cpointer.
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern uint FIRGetAttributes(uint thisRef);
		/// <summary>
		/// Retrieves the string description of the reference
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern uint FIRGetXMLDesc(uint thisRef, XmlAttributes what, int natts,
			[MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr, SizeParamIndex=2)]string[] attrs);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern int FIRGetXMLDescSize(uint thisDesc);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern int FIRGetXMLFromDesc(uint thisDesc,
			[MarshalAs(UnmanagedType.LPStr)]StringBuilder xmlstr);
		// works without memory copy, but doesn't support attribute lists
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern int FIRGetXMLSize(uint thisRef, XmlAttributes what, int natts,
			[MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr, SizeParamIndex=2)]string[] attrs);
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern void FIRGetXML(uint thisRef, XmlAttributes what, int natts, 
			[MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr, SizeParamIndex=2)]string[] attrs,
			[MarshalAs(UnmanagedType.LPStr)]StringBuilder xmlstr);

		/// <summary>
		/// Returns whether a value (non-input) has actually been set
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		[return:MarshalAs(UnmanagedType.U1)]
		private static extern bool FIRIsValueNull(uint thisRef);

		/// <summary>
		/// Returns the number of children of the component.
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern int FIRGetChildCount(uint thisRef);


		

		/// <summary>
		/// Uses ASInterop's FIRCreateCollection method to create a managed Collection 
		/// object out of its unmanaged equivalent, a FactoryRECCollection.
		/// </summary>
		[DllImport( "ZALDETIAInterop2006.dll" )]
		private static extern uint FIRCreateCollection( uint thisRef );
		[DllImport("ZALDETIAInterop2006.dll")]
		private static extern uint FIRCreateClipboardCollection( uint thisRef );

		/// <summary>
		/// Return this object as a solver object, if it is one.
		/// </summary>
		[DllImport("ZALDETIAInterop2006.dll")]
		private static extern uint FIRGetSolver( uint thisRef, int type );

		/// <summary>
		/// Gets the path (string) to this reference - full path in a system
		/// </summary>
		[DllImport("ZALDETIAInterop2006.dll")]
		private static extern uint FIRGetPath( uint thisRef,
			[MarshalAs(UnmanagedType.LPStr)]StringBuilder buffer, int buflen);
		[DllImport("ZALDETIAInterop2006.dll")]
		private static extern int FIRGetPathLength( uint thisRef );

		/// <summary>
		/// Return the raw application unknown pointer
		/// </summary>
		[DllImport("ZALDETIAInterop2006.dll")]
		private static extern uint FIRGetAppUnknown( uint thisRef );


		/// <summary>
		/// Constructor, simply initializes the class
		/// </summary>
		public FIReference( uint refer )
		{
			// save the reference
			mReference = refer;

			// add to object list
			mIndex = mList.Add( this );

			// set default notification to handle object is deleted
			mCanNotify = SetNotify( ASNDataEvent.Deleted );

			// track the reference for safety purposes
			mDocNumber = ASNDocument.AddCOMReference( mReference, ASNReferenceType.Reference );

			mDataChanged = null;

		}
		/// <summary>
		/// Destructor
		/// </summary>
		~FIReference()
		{
			// Finalizer path: the same cleanup as Dispose, without suppressing finalization.
			Dispose( false );
		}

		/// <summary>
		/// Remove from list, detach sink, and release unmanaged resources
		/// </summary>
		private void Dispose( bool disposing ) 
		{
			// All cleanup lives in Delete, so Dispose and an explicit Delete leave the object in
			// the same state.
			Delete();
			if ( disposing ) GC.SuppressFinalize( this );
		}


		/// <summary>
		/// CheckReference triggers an exception if the reference is no longer valid.
		///</summary>
		private void CheckReference()
		{
			// mReference becomes zero either through Delete or when the native object reports
			// deletion; after either, every checked call throws.
			if ( mReference == 0 ) throw new InvalidOperationException();
			if ( !ASNDocument.ValidateCOMReference( mDocNumber, mReference ) ) throw new InvalidOperationException();
		}

		#region Methods

		public uint Reference
		{
			get
			{
				return mReference;
			}
		}

		public int Index
		{
			get
			{
				return mIndex;
			}
		}

		#endregion

		#region EventHandlers (notifications and dispatching, and conversion routine)

		/// <summary>
		/// Routes a notification from the data to this object
		/// </summary>
		/// <param name="eventid">ENUM of the event type</param>
		/// <remarks>Currently only two event types - Deleted and DataChanged</remarks>
		public void HandleNotify( int eventid )
		{
			// Ids are 0 Deleted and 2 DataChanged; any other id is ignored.
			if ( eventid == 0 )		// Deleted
			{
				// unmanaged object is deleted, set to dead state, so unmanaged property calls don't crash
				if ( mReference != 0 )
				{
					mList.RemoveAt( mIndex );
					mIndex = -1;
					ASNDocument.RemoveCOMReference( mDocNumber, mReference );
				}
				mReference = 0;		// we can ignore the return result of this function, because the object is deleted
				// Zeroing happens before the handlers run, so a Deleted handler that calls back
				// into this object gets InvalidOperationException instead of a native call on a
				// deleted object.
				if ( mDeleted != null ) mDeleted( this, new System.EventArgs() );
			}
			else if ( eventid == 2 )	// DataChanged
			{
				if ( mDataChanged != null ) mDataChanged( this, new System.EventArgs() );
			}
		}

		/// <summary>
		/// Static notification method - used by the unmanaged code to route a notification for an object
		/// </summary>
		/// <param name="index">The index of the object that the notification is intended for</param>
		/// <param name="eventid">ENUM of the event type that happened</param>
		/// <remarks>Because the routine is globally called and static, each action sent to it must also
		/// explain the target of the action.</remarks>
		public static void OnNotify( uint index, int eventid )
		{
			// convert object out of list
			FIReference target = (FIReference)mList[ (int)index ];
			// detect error by val of object
			if ( target == null ) return;

			// add the event to the queue
			eventDispatcher.Add( target, eventid );
		}


		/// <summary>
		/// Subroutine to set the notification type for appropriate execution
		/// </summary>
		private bool SetNotify( ASNDataEvent eventtype )
		{
			// make sure we have an advise sink
			if ( mAdviseSink == 0 )
			{
				// keep a delegate that points to the static method
				myDelegate = new ASNNotifyDelegate( OnNotify );
				// create an advise sink for this object and save it
				mAdviseSink = FIRAttachNotify( mReference, mIndex, myDelegate );
				// Registers the sink with the tracker so UnsetNotify can validate it against
				// mDocNumber.
				ASNDocument.AddCOMReference( mAdviseSink, ASNReferenceType.RefSink );
			}

			// if we couldn't get an advise sink, then let the user know
			if ( mAdviseSink == 0 ) return false;

			// set the notification type
			FIRSetNotifyType( mAdviseSink, (int)eventtype );
			// The constructor sets Deleted through this method, so every reference normally holds
			// a sink; mCanNotify records whether that attach worked.
			return true;
		}

		private void UnsetNotify( ASNDataEvent eventtype )
		{
			// Nothing is unset when the tracker no longer accepts the sink.
			if ( ASNDocument.ValidateCOMReference( mDocNumber, mAdviseSink ) )
			{
				// Returns the remaining notify types; at zero the sink is forgotten, and a later
				// SetNotify attaches a new one.
				int count = FIRUnsetNotifyType( mAdviseSink, (int)eventtype );
				if ( count == 0 )
				{
					ASNDocument.RemoveCOMReference( mDocNumber, mAdviseSink );
					mAdviseSink = 0;
				}
			}
		}

		#endregion

		#region Notifications

		/// <summary>
		/// Deleted was set by the constructor, so it is always unset; DataChanged is unset only
		/// while it has handlers. List removal and release run only while mReference is nonzero, so
		/// a second call skips them.
		/// </summary>
		public void Delete( )
		{
			// remove handlers
			UnsetNotify( ASNDataEvent.Deleted );
			if ( mDataChanged != null ) UnsetNotify( ASNDataEvent.DataChanged );
			// delete from list
			if ( mReference != 0 )
			{
				mList.RemoveAt( mIndex );
				// Index reads -1 from here on.
				mIndex = -1;
				ASNDocument.RemoveCOMReference( mDocNumber, mReference );
				mReference = 0;
			}

			// don't have to delete the sink, since the object does that for us
		}

		#endregion

		#region Child Reference Tree Processing Methods
		/// <summary>
		/// Accesses the unmanaged ASInterop method FIRIterator().
		/// </summary>
		internal FIIterator Iterator()
		{
			CheckReference();

			// Every call wraps a new native iterator in a new FIIterator that the caller owns.
			uint child = FIRIterator( mReference );
			return new FIIterator( child );
		}

		/// <summary>
		/// Each call produces a new FICollection that the caller owns.
		/// </summary>
		public FICollection CreateCollection()
		{
			CheckReference();

			// create the collection in the FactoryRECIterator object
			uint reference = FIRCreateCollection( mReference );
			// we need to pass the new value on to the constructor for FICollection
			return new FICollection( reference );
		}

		/// <summary>
		/// Same as CreateCollection, but through the clipboard collection entry point.
		/// </summary>
		public FICollection CreateClipboardCollection()
		{
			CheckReference();

			uint reference = FIRCreateClipboardCollection( mReference );
			return new FICollection( reference );
		}


		public FIAttrCursor GetAttributes()
		{
			CheckReference();

			uint reference = FIRGetAttributes( mReference );
			return new FIAttrCursor( reference );
		}

		public int GetChildCount()
		{
			CheckReference();

			return FIRGetChildCount(mReference);
		}

		#region XMLish representation stuff here

		/// <summary>
		/// Similar to GetXML, except that you can pass in a string array to exclude specific attributes from the output
		/// in, say, a GridView.  Accesses FIRGetXMLDesc in ASInterop.
		///</summary>
		public string GetXML(int numatts, Array attrs)
		{
			CheckReference();
			uint desc;
			int cnt;
			// A negative numatts asks for all attributes and ignores attrs; otherwise the first
			// numatts entries of attrs go out as an include list, so attrs must hold at least that
			// many elements.
			if ( numatts >= 0 )
			{
				string[] attr = new string[numatts];
				for ( cnt = 0; cnt < numatts; ++cnt)
				{
					// Each element is cast to string, so an element of another type throws
					// InvalidCastException.
					attr[cnt] = (string)attrs.GetValue(cnt);
				}
				desc = FIRGetXMLDesc( mReference, XmlAttributes.Include, numatts, attr );
			}
			else
				desc = FIRGetXMLDesc( mReference, XmlAttributes.All, 0, null );

			// The description is built once by FIRGetXMLDesc; its size sets the buffer before the
			// text is copied out.
			int len = FIRGetXMLDescSize(desc);

			System.Text.StringBuilder stb = new System.Text.StringBuilder(len);

			FIRGetXMLFromDesc(desc, stb);

			return stb.ToString();
		}

		/// <summary>
		/// Like GetXMLSIze, except with an option to exclude specific attributes.
		/// </summary>
		public int GetXMLSize(int numatts, Array attrs)
		{
			CheckReference();

			// This always sends an include list, and attrs must hold at least numatts strings.
			string[] attr = new string[numatts];
			for ( int cnt = 0; cnt < numatts; ++cnt)
			{
				attr[cnt] = (string)attrs.GetValue(cnt);
			}
			return FIRGetXMLSize(mReference, XmlAttributes.Include, numatts, attr);
		}

		#endregion

		/// <summary>
		/// Determines if the reference has any children
		/// </summary>
		public bool HasChildren()
		{
			CheckReference();
			return FIRHasChildren( mReference );
		}

		public bool IsValueNull()
		{
			CheckReference();
			return FIRIsValueNull( mReference );
		}

		public FISolver GetSolver( int type )
		{
			CheckReference();
			// A zero pointer means no solver for this type and null is returned; each hit creates
			// a separate FISolver with its own list entry and document tracking.
			uint sol = FIRGetSolver( mReference, type );
			if ( sol != 0 ) return new FISolver( sol );
			return null;
		}


		public string GetPath()
		{
			// Both the capacity and the length passed to native code allow one extra character; a
			// 12-character path gets a buffer of 13.
			int len = FIRGetPathLength( mReference );
			System.Text.StringBuilder stb = new System.Text.StringBuilder( len + 1 );
			FIRGetPath( mReference, stb, len + 1 );
			return stb.ToString();
		}

		public uint GetAppUnknown()
		{
			return FIRGetAppUnknown( mReference );
		}


		#endregion

		#region Event Definitions

		/// <summary>
		/// The DataChanged event
		/// </summary>
		public event System.EventHandler DataChanged
		{
			// Synchronized locks the instance, so the first-subscriber check and SetNotify run
			// together with the +=.
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				// if the object goes from null event handlers to at least one handler,
				// remember to call the unmanaged functions to add the advise sink
				if (mDataChanged == null) 
					SetNotify( ASNDataEvent.DataChanged );
				mDataChanged += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				// Removing the last handler drops DataChanged from the sink and leaves Deleted in
				// place.
				mDataChanged -= value;
				// if the object goes from a handler to null handlers, 
				// remember to call the unmanaged functions to remove the advise sink
				if (mDataChanged == null) 
					UnsetNotify( ASNDataEvent.DataChanged );
			}
		}

		/// <summary>
		/// The Deleted event
		/// </summary>
		public event System.EventHandler Deleted
		{
			// No SetNotify is needed here because the constructor already registered Deleted for
			// every reference.
			[MethodImpl( MethodImplOptions.Synchronized )]
			add
			{
				mDeleted += value;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			remove
			{
				mDeleted -= value;
			}
		}
		#endregion

		#region Interface Implementation
		void IDisposable.Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
