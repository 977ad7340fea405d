/*
 * Enumerates the attributes of one cache entry as DictionaryEntry pairs of attribute name and
 * ASNCachedAttribute. The name array is fetched from AttributeList once at construction and
 * reused, so every step indexes that same array.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	public class ASNCachedDictEnum : IDictionaryEnumerator
	{
		private ASNCache mParent;
		private int mIndex;
		private int mNodeIndex;
		private string[] mAttributeList;
		
		public ASNCachedDictEnum(ASNCache parent, int index)
		{
			mParent			= parent;
			mNodeIndex		= index;
			mAttributeList	= mParent.AttributeList();
			mIndex			= -1;
		}

		/// <summary>
		/// Key, Value and Entry do not check the position themselves; only Current guards against
		/// reading before the first MoveNext or after the end.
		/// </summary>
		public object Key { get { return mAttributeList[mIndex]; } }
		public object Value { get { return new ASNCachedAttribute(mParent, mAttributeList[mIndex], mNodeIndex); } }
		public DictionaryEntry Entry 
		{ 
			get 
			{
				string attrName = mAttributeList[mIndex];
				return new DictionaryEntry(attrName, new ASNCachedAttribute(mParent, attrName, mNodeIndex));
			} 
		}
		public void Reset() { mIndex = -1; }
		public object Current 
		{ 
			get 
			{
				if (mIndex < 0)
					throw new InvalidOperationException();
				return Entry;
			} 
		}
		public bool MoveNext()
		{
			// After the end, mIndex is -2, so another MoveNext throws until Reset sets it back to
			// -1.
			if (mIndex < -1)
				throw new InvalidOperationException();
			mIndex ++;
			if (mIndex == mAttributeList.Length)
			{
				mIndex = -2;
				return false;
			}
			return true;
		}
	}
}
