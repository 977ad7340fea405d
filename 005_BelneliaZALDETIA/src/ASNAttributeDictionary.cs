/*
 * Presents the attributes of an FIAttrCursor as a read-only, fixed-size IDictionary that maps
 * attribute name strings to ASNNodeAttribute values. Lookups go through FindKey to the cursor's
 * Find. Enumeration, Keys and Values hand the cursor and the bound FIReference or ASNSMSolver to
 * ASNAttributeDictEnum and ASNAttributeCollection, and each of those clones the cursor. Every
 * mutating member throws NotSupportedException. A Deleted event from the reference releases the
 * cursor, and later reads then throw InvalidOperationException.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	/*Implements IDictionary, ICollection, IEnumerable, IDisposable
	*/
	internal class ASNAttributeDictionary : IDictionary, IDisposable
	{
		private FIAttrCursor mCursor;
		private FIReference mReference;
		private ASNSMSolver mSolver;
		private bool forReference;


		/* Constructor for the Dictionary classs. Takes a value of
		* FIReference and FIAttrCursor.
		*/
		public ASNAttributeDictionary(FIReference refer, FIAttrCursor cursor)
		{
			// Set true only here; the solver constructor leaves it at its default of false.
			forReference = true;
			mCursor = (FIAttrCursor)cursor.Clone();
			mReference = refer;
			mReference.Deleted += new EventHandler(mReference_Deleted);
			mSolver = null;
		}

		//Same as the above, except that this is for Solver.
		public ASNAttributeDictionary(ASNSMSolver solver, FIAttrCursor cursor)
		{
			// forReference keeps its default of false, so CheckIterator tests mSolver for null.
			mCursor = (FIAttrCursor)cursor.Clone();
			mReference = null;
			mSolver = solver;
		}

		~ASNAttributeDictionary()
		{
			Dispose(false);
		}

		/// <summary>
		/// The solver is dropped without being disposed; the finalizer runs the same steps with
		/// disposing false.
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

		/// <summary>
		/// Only keys whose runtime type is exactly string are accepted: null throws
		/// ArgumentNullException and other types throw NotSupportedException. The result of the
		/// cursor's Find is returned, and callers treat null as an absent name.
		/// </summary>
		private FIAttrVal FindKey(object key) 
		{
			if(null==key) 
			{
				throw new ArgumentNullException();
			}
			if(key.GetType()!=typeof(string)) 
			{
				throw new NotSupportedException();
			}
			return mCursor.Find(key.ToString());
		}

		#region IDictionary Members

		public bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		/*This function returns the dictionaryenumerator*/
		public System.Collections.IDictionaryEnumerator GetEnumerator()
		{
			CheckIterator();
			if(forReference) 
			{
				return new ASNAttributeDictEnum(mReference, mCursor);
			}
			else 
			{
				return new ASNAttributeDictEnum(mSolver, mCursor);
			}
		}

		//Getter and setter methods for the node
		public object this[object key]
		{
			get
			{
				CheckIterator();
				FIAttrVal fiVal = FindKey(key);
				// A missing name yields null instead of throwing.
				if(null==fiVal) 
				{
					return null;
				}
				else 
				{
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
			set
			{
				throw new NotSupportedException();
			}
		}

		public void Remove(object key)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The FIAttrVal that is found is disposed at once, because only its existence matters
		/// here.
		/// </summary>
		public bool Contains(object key)
		{
			CheckIterator();
			FIAttrVal fiVal = FindKey(key);
			if(null==fiVal) 
			{
				return false;
			}
			else 
			{
				((IDisposable)fiVal).Dispose();
				return true;
			}
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		//Returns the Values
		public System.Collections.ICollection Values
		{
			get
			{
				CheckIterator();
				if(forReference) 
				{
					// true asks the collection for ASNNodeAttribute values, while Keys passes
					// false to get the names.
					return new ASNAttributeCollection(mReference,mCursor, true);
				}
				else 
				{
					return new ASNAttributeCollection(mSolver,mCursor, true);
				}
			}
		}

		public void Add(object key, object value)
		{
			throw new NotSupportedException();
		}

		//Returns the keys
		public System.Collections.ICollection Keys
		{
			get
			{
				CheckIterator();
				if(forReference) 
				{
					return new ASNAttributeCollection(mReference,mCursor,false);
				}
				else 
				{
					return new ASNAttributeCollection(mSolver,mCursor,false);
				}
			}
		}

		public bool IsFixedSize
		{
			get
			{
				return true;
			}
		}

		#endregion
	
		#region ICollection Members

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public int Count
		{
			get
			{
				CheckIterator();
				return mCursor.Count;
			}
		}

		public void CopyTo(Array array, int index)
		{
			CheckIterator();
			if(null==array) 
			{
				throw new ArgumentNullException();
			}
			if(array.Rank!=1) 
			{
				throw new ArgumentException();
			}
			if(index<0) 
			{
				throw new ArgumentOutOfRangeException();
			}
			// Count runs CheckIterator again before the offset is added; for example, 4 entries at
			// index 1 need an array length of 5.
			int realLength = Count+index;
			if(realLength>array.Length) 
			{
				throw new ArgumentException();
			}
			// Only an exact DictionaryEntry[] is accepted; object[] is rejected.
			if(typeof(DictionaryEntry[])!=array.GetType()) 
			{
				throw new InvalidCastException();
			}
			mCursor.ToBegin();
			int output = index;
			while(!mCursor.AtEnd()) 
			{
				string name = mCursor.GetName();
				FIAttrVal fiVal = mCursor.GetCurrent();
				DictionaryEntry dEnt;
				if(forReference) 
				{
					dEnt = new DictionaryEntry(name, new ASNNodeAttribute(mReference,fiVal));
				}
				else 
				{
					dEnt = new DictionaryEntry(name, new ASNNodeAttribute(mSolver, fiVal));
				}
				array.SetValue(dEnt , output);
				++output;
				mCursor.Next();
			}
			// The cursor is rewound again after copying, so it is not left at the end.
			mCursor.ToBegin();
		}

		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IEnumerable Members

		//Calls the GetEnumerator defined earlier
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Routes the non-generic IEnumerable to the IDictionaryEnumerator overload, so foreach
			// yields DictionaryEntry items.
			CheckIterator();
			return GetEnumerator();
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
