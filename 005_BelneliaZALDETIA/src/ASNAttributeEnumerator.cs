/*
 * Enumerates an FIAttrCursor as either ASNNodeAttribute values or attribute names, and is what
 * ASNAttributeCollection.GetEnumerator returns. It owns a clone of the cursor and is bound to an
 * FIReference or an ASNSMSolver in the same way as the collection and dictionary types. mState is
 * 0 before the first MoveNext, 1 on an element and -1 after the end. Current throws unless the
 * state is 1.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	/*This class implements the IEnumerator and IDispose
	*Constructors need references to FIRefernece and FIAttrCursor
		*/
	internal class ASNAttributeEnumerator : IEnumerator, IDisposable
	{
		private FIAttrCursor mCursor;
		/// <summary>
		/// When true, Current yields an ASNNodeAttribute; when false, it yields the attribute name
		/// string.
		/// </summary>
		private bool mIsValue;
		private int mState;
		private FIReference mReference;
		private ASNSMSolver mSolver;
		private bool forReference;

		public ASNAttributeEnumerator(FIReference refer, FIAttrCursor cursor, bool isValue)
		{
			mState = 0;
			mCursor = (FIAttrCursor)cursor.Clone();
			mIsValue = isValue;
			forReference = true;
			mReference = refer;
			mReference.Deleted += new EventHandler(mReference_Deleted);
			mSolver = null;
		}

		public ASNAttributeEnumerator(ASNSMSolver solver, FIAttrCursor cursor, bool isValue)
		{

			mState = 0;
			mCursor = (FIAttrCursor)cursor.Clone();
			mIsValue = isValue;
			forReference = false;
			mReference = null;
			mSolver = solver;

		}

		~ASNAttributeEnumerator()
		{
			Dispose(false);
		}

		private void Dispose(bool disposing)
		{
			if (null != mCursor) 
			{
				((IDisposable)mCursor).Dispose();
				mCursor = null;
			}
			if (null != mReference) 
			{
				mReference.Deleted -= new EventHandler(mReference_Deleted);
				mReference = null;
			}
			if (null != mSolver) 
			{
				mSolver = null;
			}
			if (disposing) 
			{
				GC.SuppressFinalize(this);
			}
		}

		private void mReference_Deleted(object sender, EventArgs e)
		{
			if (null != mCursor) 
			{
				((IDisposable)mCursor).Dispose();
				mCursor = null;
			}
			if (null != mReference) 
			{
				mReference.Deleted -= new EventHandler(mReference_Deleted);
				mReference = null;
			}
		}

		private void CheckIterator()
		{
			if (forReference && (null == mReference)) 
			{
				throw new InvalidOperationException();
			}
			else if (!forReference && null == mSolver) 
			{
				throw new InvalidOperationException();
			}
		}

		#region IEnumerator Members

		/// <summary>
		/// Back in state 0, the next MoveNext rewinds again.
		/// </summary>
		public void Reset()
		{
			CheckIterator();
			mCursor.ToBegin();
			mState = 0;
		}


		public object Current
		{
			get
			{
				object obj;

				CheckIterator();
				if (mState != 1) 
				{
					throw new InvalidOperationException();
				}
				if (mIsValue) 
				{
					FIAttrVal fiVal = mCursor.GetCurrent();
					if (forReference) 
					{
						obj = new ASNNodeAttribute(mReference, fiVal);
					}
					else 
					{
						obj = new ASNNodeAttribute(mSolver, fiVal);
					}
				}
				else 
				{
					obj = mCursor.GetName();
				}
				return obj;
			}
		}

		/// <summary>
		/// Example with an empty cursor: the first call rewinds, finds AtEnd, sets -1 and returns
		/// false. Any later call throws until Reset is called.
		/// </summary>
		public bool MoveNext()
		{
			bool flag;

			CheckIterator();
			if (mState == -1) 
			{
				throw new InvalidOperationException();
			}
			else if (mState == 0) 
			{
				// Because the first call rewinds, the position inherited from the cloned cursor
				// does not matter here, unlike in ASNAttributeDictEnum.
				mCursor.ToBegin();
				flag = !mCursor.AtEnd();
				mState = flag ? 1 : -1;
			}
			else if (mCursor.AtEnd()) 
			{
				mState = -1;
				flag = false;
			}
			else 
			{
				mCursor.Next();
				if (mCursor.AtEnd()) 
				{
					mState = -1;
					flag = false;
				}
				else 
				{
					flag = true;
				}
			}
			return flag;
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
