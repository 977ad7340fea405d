/*
 * Exposes the attributes behind an FIAttrCursor as a read-only ICollection of either
 * ASNNodeAttribute values or attribute name strings, chosen by the isValue flag. Each instance
 * works on its own clone of the cursor. Each instance is bound either to an FIReference or to an
 * ASNSMSolver, and that owner is passed on to every ASNNodeAttribute it builds and to the
 * ASNAttributeEnumerator returned by GetEnumerator. When a bound reference raises Deleted, the
 * cursor is released and the reference dropped. After that, CheckIterator makes Count, CopyTo and
 * GetEnumerator throw InvalidOperationException.
 */
using System;
using System.Collections;


namespace Belnelia.ZALDETIA
{
	/*ZALDETIA Attribute collection
	*/
	internal class ASNAttributeCollection : ICollection, IDisposable
	{
		private FIAttrCursor mCursor;
		private FIReference mReference;
		private ASNSMSolver mSolver;
		/// <summary>
		/// Selects whether mReference or mSolver is the owner; CheckIterator tests the matching
		/// field for null.
		/// </summary>
		private bool forReference;
		/// <summary>
		/// True yields ASNNodeAttribute values and false yields attribute names, both in CopyTo and
		/// in the enumerator handed out.
		/// </summary>
		private bool mIsValue;

		/*Constructor for the collection.Needs values and an cursor 
		as a parameter to initialize */
		public ASNAttributeCollection(FIReference refer, FIAttrCursor cursor, bool isValue) 
		{
			// The clone belongs to this instance and is disposed in Dispose or when the reference
			// is deleted.
			mCursor = (FIAttrCursor)cursor.Clone();
			mIsValue = isValue;
			forReference = true;
			mReference = refer;
			// The subscription lets the collection invalidate itself when the reference goes away;
			// Dispose and the handler both remove it again.
			mReference.Deleted += new EventHandler(mReference_Deleted);
			mSolver = null;
		}

		//Same as above constructor, except that it does not work on references
		public ASNAttributeCollection(ASNSMSolver solver, FIAttrCursor cursor, bool isValue) 
		{
			mCursor = (FIAttrCursor)cursor.Clone();
			mIsValue = isValue;
			forReference = false;
			mReference = null;
			mSolver = solver;
		}

		~ASNAttributeCollection()
		{
			Dispose(false);
		}

		/// <summary>
		/// Shared by the finalizer (disposing false) and IDisposable.Dispose (true). Each field is
		/// nulled after release, so a second call finds nothing left to do. Besides the cursor, the
		/// solver held here is disposed too.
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
				((IDisposable)mSolver).Dispose();
				mSolver = null;
			}
			if(disposing) 
			{
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Clears only the cursor and the reference; forReference stays true, so the null
		/// mReference now makes CheckIterator throw.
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

		/// <summary>
		/// Throws InvalidOperationException once the owner this instance was built for has been
		/// cleared by disposal or reference deletion.
		/// </summary>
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
			// Example: 3 attributes copied at index 2 need an array of length 5 or more.
			int realLength = mCursor.Count+index;
			if(realLength>array.Length) 
			{
				throw new ArgumentException();
			}
			// The type must match exactly, so an object[] or any other element type is rejected
			// with InvalidCastException.
			System.Type arrayType = array.GetType();
			if(mIsValue) 
			{
				if(typeof(ASNAttribute[])!=arrayType) 
				{
					throw new InvalidCastException();
				}
			}
			else 
			{
				if(typeof(string[])!=arrayType) 
				{
					throw new InvalidCastException();
				}
			}
			// Rewinds the cloned cursor before copying and leaves it at the end afterwards.
			mCursor.ToBegin();
			int output = index;
			while(!mCursor.AtEnd()) 
			{
				if(mIsValue) 
				{
					FIAttrVal fiVal = mCursor.GetCurrent();
					ASNAttribute aval;
					if(forReference) 
					{
						aval = new ASNNodeAttribute(mReference,fiVal);
					}
					else 
					{
						aval = new ASNNodeAttribute(mSolver,fiVal);
					}
					array.SetValue(aval , output);
				}
				else 
				{
					string name = mCursor.GetName();
					array.SetValue(name, output);
				}
				++output;
				mCursor.Next();
			}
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

		public System.Collections.IEnumerator GetEnumerator()
		{
			CheckIterator();
			if(forReference) 
			{
				return new ASNAttributeEnumerator(mReference,mCursor, mIsValue);
			}
			else 
			{
				return new ASNAttributeEnumerator(mSolver,mCursor, mIsValue);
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
