/*
 * Walks the attributes of an FIAttrCursor as dictionary entries that map the name to an
 * ASNNodeAttribute, bound either to an FIReference or to an ASNSMSolver. mState drives the
 * enumerator protocol: 0 before the first MoveNext, 1 while on an attribute, and -1 after the end.
 * Key, Value, Entry and Current all read the cursor's current position, and they throw unless
 * mState is 1. Deletion of a bound reference releases the cursor, and every later call that checks
 * the owner throws InvalidOperationException.
 */
using System;
using System.Collections;


namespace Belnelia.ZALDETIA
{
	/*Dictionary enumerator definition
	* The Dictionary Enumerator implements the IEnumerator, IDictionaryEnumerator
		and IDisposable
	*/
	internal class ASNAttributeDictEnum : IDictionaryEnumerator, IDisposable
	{
		private FIAttrCursor mCursor;
		private FIReference mReference;
		private ASNSMSolver mSolver;
		private bool forReference;
		/// <summary>
		/// 0 means not started, 1 means on an element, and -1 means past the end.
		/// </summary>
		private int mState;

		public ASNAttributeDictEnum(FIReference refer, FIAttrCursor cursor)
		{
			// The cloned cursor is owned here and is disposed in Dispose or on reference deletion.
			mCursor = (FIAttrCursor)cursor.Clone();
			forReference = true;
			mReference = refer;
			mReference.Deleted += new EventHandler(mReference_Deleted);
			mSolver = null;
			mState = 0;
		}

		public ASNAttributeDictEnum(ASNSMSolver solver, FIAttrCursor cursor)
		{
			mCursor = (FIAttrCursor)cursor.Clone();
			forReference = false;
			mReference = null;
			mSolver = solver;
			mState = 0;
		}

		~ASNAttributeDictEnum()
		{
			Dispose(false);
		}

		/// <summary>
		/// The solver is only dropped here, not disposed; the finalizer runs the same steps.
		/// </summary>
		private void Dispose(bool disposing) 
		{
			if(null!=mCursor) 
			{
				((IDisposable)mCursor).Dispose();
				mCursor = null;
			}
			if(null!=mReference) 
			{
				mReference.Deleted -= new EventHandler(mReference_Deleted);
				mReference = null;
			}
			if(null!=mSolver) 
			{
				mSolver = null;
			}
			if(disposing) 
			{
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Afterwards mReference is null while forReference is still true, so CheckIterator throws
		/// on any further use.
		/// </summary>
		private void mReference_Deleted(object sender, EventArgs e)
		{
			if(null!=mCursor) 
			{
				((IDisposable)mCursor).Dispose();
				mCursor = null;
			}
			if(null!=mReference) 
			{
				mReference.Deleted -= new EventHandler(mReference_Deleted);
				mReference = null;
			}
		}

		private void CheckIterator() 
		{
			if(forReference && (null==mReference)) 
			{
				throw new InvalidOperationException();
			}
			else if(!forReference && null==mSolver) 
			{
				throw new InvalidOperationException();
			}
		}

		#region IDictionaryEnumerator Members

		public object Key
		{
			get
			{
				CheckIterator();
				if(1!=mState) 
				{
					throw new InvalidOperationException();
				}
				return mCursor.GetName();
			}
		}

		public object Value
		{
			get
			{
				CheckIterator();
				if(1!=mState) 
				{
					throw new InvalidOperationException();
				}
				// A new ASNNodeAttribute is built on every read, so two reads of Value return
				// separate objects over the same position.
				FIAttrVal fiVal = mCursor.GetCurrent();
				if(forReference) 
				{
					return new ASNNodeAttribute(mReference,fiVal);
				}
				else 
				{
					return new ASNNodeAttribute(mSolver,fiVal);
				}
			}
		}

		/* Returns the Key, Value pair by returning a Dictionary Entry */
		public DictionaryEntry Entry
		{
			get
			{
				CheckIterator();
				if(1!=mState) 
				{
					throw new InvalidOperationException();
				}
				string name = mCursor.GetName();
				FIAttrVal fiVal = mCursor.GetCurrent();
				DictionaryEntry outVal;
				if(forReference) 
				{
					outVal = new DictionaryEntry(name, new ASNNodeAttribute(mReference,fiVal));
				}
				else 
				{
					outVal = new DictionaryEntry(name, new ASNNodeAttribute(mSolver,fiVal));
				}
				return outVal;
			}
		}

		#endregion

		#region IEnumerator Members
		//Reset the cursor
		public void Reset()
		{
			CheckIterator();
			mCursor.ToBegin();
			// Back in state 0, the next MoveNext reports the rewound first attribute without
			// advancing.
			mState = 0;
		}

		public object Current
		{
			get
			{
				CheckIterator();
				if(1!=mState) 
				{
					throw new InvalidOperationException();
				}
				string name = mCursor.GetName();
				FIAttrVal fiVal = mCursor.GetCurrent();
				DictionaryEntry outVal;
				if(forReference) 
				{
					outVal = new DictionaryEntry(name, new ASNNodeAttribute(mReference,fiVal));
				}
				else 
				{
					outVal = new DictionaryEntry(name, new ASNNodeAttribute(mSolver,fiVal));
				}
				return outVal;
			}
		}

		/// <summary>
		/// Example with two attributes: the first call moves from 0 to 1 and stays on attribute
		/// one, and the second advances to attribute two. The third reaches the end, sets -1 and
		/// returns false, and a fourth call throws.
		/// </summary>
		public bool MoveNext()
		{
			CheckIterator();
			if(-1==mState) 
			{
				throw new InvalidOperationException();
			}
			else if(mCursor.AtEnd()) 
			{
				mState = -1;
				return false;
			}
			else if(0==mState) 
			{
				mState = 1;
				return true;
			}
			else 
			{
				mCursor.Next();
				if(mCursor.AtEnd()) 
				{
					mState = -1;
					return false;
				}
				else 
				{
					return true;
				}
			}
		}


		#endregion

		#region IDisposable Members

		void IDisposable.Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
