using System;
using System.Runtime.InteropServices;

namespace Belnelia.ZALDETIA
{
	//Iterator
	internal class FIIterator:IDisposable
	{
		#region DLL Imports
		//clone the iterator
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FINClone(uint thisIter);
		//get a smart pointer reference to the iterator
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FINReference(uint thisIter);
		//does this element have any children
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINHasChildren(uint thisIter);
		//move to the child element by name
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINMoveToChildByName(uint thisIter,
			[MarshalAs(UnmanagedType.LPStr)] string name);
		//move to a child by location
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINMoveToChildByLoc(uint thisIter, Int32 location);
		//move to the first child
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINMoveToFirstChild(uint thisIter);
		//move to the next sibling
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINMoveToNextSibling(uint thisIter);
		//move to the first sibling
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINMoveToFirstSibling(uint thisIter);
		//move to the parent
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINMoveToParent(uint thisIter);
		//get the name of the element
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FINGetName(uint thisIter, uint buffer, Int32 buflen);
		//get the name length
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FINGetNameLength(uint thisIter);
		//are we at the begining of the collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINAtBegin(uint thisIter);
		//are we at the end of the collection?
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINAtEnd(uint thisIter);
		//is this element null?
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FINIsValueNull(uint thisIter);
		//get the child count for an element
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FINGetChildCount(uint thisIter);
		//compare two iterators
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FINCompare(uint thisIter, uint other);
		//use XPath to find nested elements
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FINXPathQuery(uint thisIter,
			[MarshalAs(UnmanagedType.LPStr)] string query);
		//create a child collection
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern uint FINCreateChildCollection(uint thisIter);
		#endregion
		#region private members
		/// <summary>
		/// Native iterator handle; 0 after Delete or Dispose.
		/// </summary>
		private uint mIterator;
		private Int32 mDocNumber;
		#endregion

		public FIIterator(uint iter)
		{
			// Registers the handle with its document; the returned number is needed to validate
			// and release it.
			mDocNumber = ASNDocument.AddCOMReference(iter, ASNReferenceType.Iterator);
			mIterator = iter;
		}
		//destructor
		~FIIterator()
		{
			Dispose(false);
		}

		/// <summary>
		/// Shared by the finalizer and IDisposable.Dispose; Delete performs the same release step.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (mIterator != 0)
			{
				ASNDocument.RemoveCOMReference(mDocNumber, mIterator);
				mIterator = 0;
			}
			if (disposing)
				System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Throws InvalidOperationException when the handle is released or no longer validated by
		/// its document.
		/// </summary>
		private void CheckIterator()
		{
			if (mIterator == 0)
			{
				throw new System.InvalidOperationException();
			}
			if (!ASNDocument.ValidateCOMReference(mDocNumber, mIterator))
			{
				throw new System.InvalidOperationException();
			}
		}

		//in some cases we want to keep the iterator alive
		//but not it's reference counted interface pointer
		//like in the middle of an iteration
		public uint Iterator
		{
			// No validity check: returns 0 after Delete, and callers such as FICollection.Remove
			// pass it to native code as is.
			get
			{
				return mIterator;
			}
		}

		//delete the reference counted interface pointer
		//for this iterator
		public void Delete()
		{
			// Releases the reference without suppressing finalization; the finalizer then finds 0
			// and does nothing, and every checked method throws afterwards.
			if (mIterator != 0)
			{
				ASNDocument.RemoveCOMReference(mDocNumber, mIterator);
				mIterator = 0;
			}
		}
		#region public methods
		public bool AtEnd()
		{
			CheckIterator();
			return FINAtEnd(mIterator);
		}
		public FIIterator Clone()
		{
			CheckIterator();
			// The clone is a separate native iterator with its own document reference, released
			// independently.
			uint miter = FINClone(mIterator);
			return (new FIIterator(miter));
		}
		internal FIReference Reference()
		{
			CheckIterator();
			uint miter = FINReference(mIterator);
			return (new FIReference(miter));
		}
		public Int32 GetChildCount()
		{
			CheckIterator();
			return FINGetChildCount(mIterator);
		}
		public bool HasChildren()
		{
			CheckIterator();
			return FINHasChildren(mIterator);
		}
		/// <summary>
		/// Move methods change this iterator's position in place and return the native success
		/// flag.
		/// </summary>
		public bool MoveToChildByLoc(Int32 location)
		{
			CheckIterator();
			return FINMoveToChildByLoc(mIterator, location);
		}
		public bool MoveToChildByName(string name)
		{
			CheckIterator();
			return FINMoveToChildByName(mIterator, name);
		}
		public bool MoveToFirstChild()
		{
			CheckIterator();
			return FINMoveToFirstChild(mIterator);
		}
		public bool MoveToFirstSibling()
		{
			CheckIterator();
			return FINMoveToFirstSibling(mIterator);
		}
		public bool MoveToNextSibling()
		{
			CheckIterator();
			return FINMoveToNextSibling(mIterator);
		}
		public bool MoveToParent()
		{
			CheckIterator();
			return FINMoveToParent(mIterator);
		}
		//compare if two iterators are the same
		public Int32 Compare(FIIterator other)
		{
			CheckIterator();
			// Only this iterator is validated; other is passed by raw handle, which is 0 once
			// other is released.
			return FINCompare(mIterator, other.Iterator);
		}	
		public FICollection CreateChildCollection()
		{
			CheckIterator();
			uint pcol = FINCreateChildCollection(mIterator);
			return (new FICollection(pcol));
		}
		public FICollection XPathQuery(string query)
		{
			CheckIterator();
			uint pcol = FINXPathQuery(mIterator, query);
			// A 0 from native code means no collection and is returned as null rather than a
			// wrapper.
			if (pcol == 0)
				return null;
			return (new FICollection(pcol));
		}
		#endregion
		#region IDisposable
		//implement IDisposable
		void IDisposable.Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}

}
