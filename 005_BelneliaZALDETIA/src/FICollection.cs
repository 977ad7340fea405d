/*
 * Wraps a collection handle from ZALDETIAInterop2006.dll in a disposable managed object. Every
 * data member first calls CheckCollection, which throws if the handle is zero or ASNDocument no
 * longer validates it, and then forwards to the matching native export. Each instance is stored in
 * a static InteropObjectList, and its list index is the only identifier handed to native code.
 * Native callbacks therefore arrive at the static OnNotify, which looks up the instance and calls
 * HandleNotify to raise Deleted or DataChanged. One advise sink per instance is attached lazily by
 * SetNotify and released by UnsetNotify.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.ZALDETIA
{
	//delegate used to handle notifications from C++
	[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet=CharSet.Auto)]
	internal delegate void ASNNotifyDelegate(uint index, int eventid);
	//collection class
	internal class FICollection:IDisposable
	{
		#region DLL Imports
		//create each type of collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint CreateFICollectionNet();
		//clone a collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint CloneFICollectionNet(uint thisColl);
		//destroy the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void DeleteFICollectionNet(uint thisColl);
		//refcount it
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern int FCNAddRef(uint thisColl);
		//dereference it
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern int FCNRelease(uint thisColl);
		//get the type of collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FCNtype(uint thisColl);
		//get an iterator for the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FCNGetIterator(uint thisColl);
		//invalidate the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNInvalidate(uint thisColl);
		//reacquire an invalidated collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNReacquire(uint thisColl);
		//return the number of elements in the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FCNCount(uint thisColl);
		//return the values of an attribute included in the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNGetAttribute(
			uint thisColl,
			[MarshalAs(UnmanagedType.LPStr)] string name,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(FIAttributeArrayMarshaler))] ref FIAttribute[] val);
		//set the values of an attribute for all elements in the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FCNSetAttribute(
			uint thisColl,
			[MarshalAs(UnmanagedType.LPStr)] string name,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(FIAttributeArrayMarshaler))] FIAttribute[] val);
		//set attribute for elements at desired position in the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FCNSetSpecificAttributes(
			uint thisColl,
			Int32 length,
			[MarshalAs (UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr, SizeParamIndex=1)] string[] names,
			[MarshalAs (UnmanagedType.LPArray, SizeParamIndex=1)] Int32[] offsets,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(FIAttributeArrayMarshaler))] FIAttribute[] val);
		//get the size of memory buffer required for backup
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FCNBackupSize(uint thisColl);
		//save the data in the collection as an XML document
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNBackup(uint thisColl,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer);
		//restore the collection from XML document
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FCNRestore(uint baseIter,
			[MarshalAs(UnmanagedType.LPStr)] string xmlBackup);
		//create a C++ IADsNotify which will hook up the above function
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FCNAttachNotify(uint thisColl, Int32 index, 
			[MarshalAs(UnmanagedType.FunctionPtr)] ASNNotifyDelegate pFunction);
		//detach the Notifysink
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNDettachNotify(uint thisSink);
		//set the event to notify for
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNSetNotifyType(uint thisSink, Int32 notifytype);
		//unset the event
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FCNUnsetNotifyType(uint thisSink, Int32 notifytype);
		//get the index of a child from the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FCNIndexOf(uint thisColl, uint iterator);
		//clear the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNClear(uint thisColl);
		//delete an element from the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FCNRemove(uint thisColl, uint iterator);
		//delete an element from the collection by index
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FCNRemoveAt(uint thisColl, Int32 index);
		//get iterator pointing at the collection itself
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FCNGetTop(uint thisColl);
		//return the no. of attributes included in the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FCNAttributeCount(uint thisColl);
		//return the names of the attributes included in the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNAttributeList(uint thisColl,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(FIAttributeArrayMarshaler))] ref FIAttribute[] val);
		//return the names and the values of selected attributes included in the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FCNGetAttributes(uint thisColl,
			Int32 nFilter, [MarshalAs (UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr, SizeParamIndex=1)] string[] filter,
			Int32 natts,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(FIAttributeArrayMarshaler))] ref FIAttribute[] val);
		#endregion

		#region private members
		/// <summary>
		/// Native collection handle. It is set to zero by Dispose, and CheckCollection then rejects
		/// every call.
		/// </summary>
		private uint mCol;
		/// <summary>
		/// Value returned by ASNDocument.AddCOMReference. It is passed back with a handle to
		/// validate or remove that reference.
		/// </summary>
		private Int32 mDocNumber;
		/// <summary>
		/// Native notify sink handle. It is zero until SetNotify attaches one, and zero again after
		/// UnsetNotify releases it.
		/// </summary>
		private uint mAdviseSink;
		/// <summary>
		/// Slot in mList and the identifier native callbacks pass back to OnNotify. It is -1 once
		/// Dispose has removed the entry.
		/// </summary>
		private Int32 mIndex;
		/// <summary>
		/// Shared by all instances so the static OnNotify can map a callback index back to its
		/// object.
		/// </summary>
		private static InteropObjectList mList = new InteropObjectList();
		/// <summary>
		/// Held in a field so the delegate passed to FCNAttachNotify stays reachable; a delegate
		/// referenced only by native code can be garbage collected.
		/// </summary>
		private ASNNotifyDelegate myDelegate;
		/// <summary>
		/// A null value means DataChanged has no subscribers. The event accessors use this to
		/// decide when to add or remove the native DataChanged notification.
		/// </summary>
		private EventHandler mDataChanged;
		private EventHandler mDeleted;
		#endregion

		#region public methods
		//wrap an existing collection
		public FICollection(uint col)
		{
			// Wraps an existing native handle and registers it with the document.
			mDocNumber = ASNDocument.AddCOMReference(col, ASNReferenceType.Collection);
			mCol = col;
			mAdviseSink = 0;
			// mCol and mIndex must both be set before SetNotify, because it passes them to
			// FCNAttachNotify.
			mIndex = mList.Add(this);
			// Deleted notification is requested for every instance, whether or not Deleted has
			// subscribers.
			SetNotify(ASNDataEvent.Deleted);
			mDataChanged = null;
		}

		/// <summary>
		/// Builds a collection from an XML string, such as one returned by Backup, relative to
		/// baseiter's native iterator. It is then registered exactly like the wrapping constructor.
		/// </summary>
		public FICollection(FIIterator baseiter, string xmlString)
		{
			mCol = FCNRestore(baseiter.Iterator, xmlString);
			mDocNumber = ASNDocument.AddCOMReference(mCol, ASNReferenceType.Collection);
			mAdviseSink = 0;
			mIndex = mList.Add(this);
			SetNotify(ASNDataEvent.Deleted);
			mDataChanged = null;
		}

		//destructor
		~FICollection()
		{
			// Passes false so the SuppressFinalize step is skipped when running from the
			// finalizer.
			Dispose(false);
		}
		/// <summary>
		/// Shared cleanup for the finalizer and IDisposable.Dispose. List removal and reference
		/// release are guarded by mIndex and mCol, so a second call skips them.
		/// </summary>
		private void Dispose(bool disposing)
		{
			//remove from our list
			if (mIndex > -1)
			{
				mList.RemoveAt(mIndex);
				mIndex =-1;
			}
			//fire the event
			if (mDeleted != null)
			{
				// Deleted fires on disposal as well as on a native Deleted notification.
				mDeleted(this, new EventArgs());
			}
			UnsetNotify(ASNDataEvent.Deleted);
			// DataChanged is only unset while handlers remain; the remove accessor already unset
			// it when the last handler left.
			if (mDataChanged != null)
			{
				UnsetNotify(ASNDataEvent.DataChanged);
			}
			// Releasing the reference and zeroing mCol makes any later member call fail in
			// CheckCollection.
			if (mCol != 0)
			{
				ASNDocument.RemoveCOMReference(mDocNumber, mCol);
				mCol = 0;
			}
			if (disposing)
				System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Throws InvalidOperationException in two cases: after disposal (mCol is zero), or when
		/// the document no longer recognizes this handle under mDocNumber.
		/// </summary>
		private void CheckCollection()
		{
			if (mCol == 0)
			{
				throw new System.InvalidOperationException();
			}
			if (!ASNDocument.ValidateCOMReference(mDocNumber, mCol))
			{
				throw new System.InvalidOperationException();
			}
		}

		//handle the notification from the object
		public void HandleNotify(Int32 eventid)
		{
			// Compares eventid against ASNDataEvent values; any other id is ignored.
			if (eventid == (Int32)ASNDataEvent.Deleted)
			{
				if (mDeleted != null)
				{
					mDeleted(this, new EventArgs());
				}
			}
			else if (eventid == (Int32)ASNDataEvent.DataChanged)
			{
				if (mDataChanged != null)
				{
					mDataChanged(this, new EventArgs());
				}
			}
		}

		//helper function to handle notifications from C++
		public static void OnNotify(uint index, Int32 eventid)
		{
			// index is the mIndex given to FCNAttachNotify. Entries that come back null are
			// skipped.
			FICollection e = (FICollection)mList[(Int32)index];
			if (e != null)
				e.HandleNotify(eventid);
		}
		//sets notification
		private bool SetNotify(ASNDataEvent eventtype)
		{
			// Attaches the sink only once; later calls just add another event type to it. For
			// example, the constructor attaches the sink and sets Deleted, and the first
			// DataChanged subscriber reuses that sink to add DataChanged.
			if (mAdviseSink == 0)
			{
				myDelegate = new ASNNotifyDelegate(OnNotify);
				mAdviseSink = FCNAttachNotify(mCol, mIndex, myDelegate);
				// The document number returned here is not kept. UnsetNotify validates and removes
				// the sink using mDocNumber.
				ASNDocument.AddCOMReference(mAdviseSink, ASNReferenceType.ColSink);
			}
			// Returns false when FCNAttachNotify yields a zero sink; no event type is set in that
			// case.
			if (mAdviseSink == 0)
				return false;
			FCNSetNotifyType(mAdviseSink, (int)eventtype);
			return true;
		}
		//removed notification
		private void UnsetNotify(ASNDataEvent eventtype)
		{
			// Skipped if the sink does not validate, including when mAdviseSink is already zero.
			if (ASNDocument.ValidateCOMReference(mDocNumber, mAdviseSink))
			{
				Int32 n = FCNUnsetNotifyType(mAdviseSink, (int)eventtype);
				// A result of zero releases the sink and clears mAdviseSink, so a later SetNotify
				// attaches a fresh one.
				if (n == 0)
				{
					ASNDocument.RemoveCOMReference(mDocNumber, mAdviseSink);
					mAdviseSink =0;
				}
			}
		}
		#endregion
		#region public properties
		/// <summary>
		/// Raw handle for other wrappers; it is validated before being returned.
		/// </summary>
		internal uint Collection
		{
			get
			{
				CheckCollection();
				return mCol;
			}
		}

		/// <summary>
		/// Queried from native code on each read and not cached.
		/// </summary>
		public Int32 Count
		{
			get
			{
				CheckCollection();
				return FCNCount(mCol);
			}
		}

		public Int32 AttributeCount
		{
			get
			{
				CheckCollection();
				return FCNAttributeCount(mCol);
			}
		}
		/// <summary>
		/// Synchronized accessors lock the instance, so the null check and the handler change
		/// happen together. The first handler added calls SetNotify, and removing the last handler
		/// calls UnsetNotify. For example, add A (native DataChanged set), add B (nothing native),
		/// remove A, then remove B (native DataChanged unset).
		/// </summary>
		public event EventHandler DataChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				if (mDataChanged == null)
				{
					SetNotify(ASNDataEvent.DataChanged);
				}
				mDataChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				mDataChanged -= value;
				if (mDataChanged == null)
				{
					UnsetNotify(ASNDataEvent.DataChanged);
				}
			}
		}
		
		/// <summary>
		/// Needs no native setup, because the constructor already requests Deleted notifications.
		/// </summary>
		public event EventHandler Deleted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				mDeleted += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				mDeleted -= value;
			}
		}
		#endregion
		#region public methods
		public void Clear()
		{
			CheckCollection();
			FCNClear(mCol);
		}
		/// <summary>
		/// The returned iterator wrapper registers its own document reference.
		/// </summary>
		public FIIterator GetTop()
		{
			CheckCollection();
			uint iter = FCNGetTop(mCol);
			return (new FIIterator(iter));
		}
		public FIColIter GetIterator()
		{
			CheckCollection();
			uint iter = FCNGetIterator(mCol);
			return new FIColIter(iter);
		}
		public void Invalidate()
		{
			CheckCollection();
			FCNInvalidate(mCol);
		}
		public void Reacquire()
		{
			CheckCollection();
			FCNReacquire(mCol);
		}
		public void AttributeList(ref FIAttribute[] val)
		{
			CheckCollection();
			FCNAttributeList(mCol, ref val);
		}
		public void GetAttributes(Int32 nFilter, string[] filter, Int32 natts, ref FIAttribute[] val)
		{
			CheckCollection();
			FCNGetAttributes(mCol, nFilter, filter, natts, ref val);
		}
		public void GetAttribute(string name, ref FIAttribute[] val)
		{
			CheckCollection();
			FCNGetAttribute(mCol, name, ref val);
		}
		public bool SetAttribute(string name, FIAttribute[] val)
		{
			CheckCollection();
			return FCNSetAttribute(mCol, name, val);
		}
		public bool SetSpecificAttributes(Int32 length, string[] names, Int32[] offsets, FIAttribute[] val)
		{
			CheckCollection();
			return FCNSetSpecificAttributes(mCol, length, names, offsets, val);
		}
		/// <summary>
		/// Uses iter.Iterator directly, so iter's own validity check is not run.
		/// </summary>
		public bool Remove(FIIterator iter)
		{
			CheckCollection();
			return FCNRemove(mCol, iter.Iterator);
		}
		public bool RemoveAt(Int32 index)
		{
			CheckCollection();
			return FCNRemoveAt(mCol, index);
		}
		/// <summary>
		/// As with Remove, the handle from iter.Iterator is passed on without FIIterator's check.
		/// </summary>
		public Int32 IndexOf(FIIterator iter)
		{
			CheckCollection();
			return FCNIndexOf(mCol, iter.Iterator);
		}

		//backup collection
		public string Backup()
		{
			// Asks for the required size first, then allocates size+1 characters to leave room for
			// the terminator that FCNBackup writes.
			CheckCollection();
			Int32 size = FCNBackupSize(mCol);
			System.Text.StringBuilder buffer = new System.Text.StringBuilder(size+1);
			FCNBackup(mCol, buffer);
			return (buffer.ToString());
		}

		//clone collection
		public FICollection Clone()
		{
			// The clone gets its own wrapper, list slot, document reference and sink through the
			// wrapping constructor.
			CheckCollection();
			uint ccol = CloneFICollectionNet(mCol);
			return (new FICollection(ccol));
		}
		#endregion

		#region IDisposable
		//implement IDisposable
		void IDisposable.Dispose() 
		{
			// Explicit implementation, so callers must go through IDisposable, for example with a
			// using block.
			Dispose(true);
		}
		#endregion
	}
}
