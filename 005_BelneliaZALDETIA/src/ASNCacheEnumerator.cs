/*
 * Walks an ASNCache's entries by position and returns a new ASNCachedVariable for each index. Once
 * past the end, the index is set to -2, so further MoveNext calls throw until Reset.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	internal class ASNCacheEnumerator : IEnumerator
	{
		private int mIndex;
		private ASNCache mParent;
		public ASNCacheEnumerator(ASNCache parent)
		{
			mParent = parent;
			mIndex = -1;
		}

		public void Reset()
		{
			mIndex = -1;
		}

		public object Current 
		{ 
			get 
			{
				if (mIndex < 0)
					throw new InvalidOperationException();
				return new ASNCachedVariable(mParent, mIndex);
			} 
		}

		public bool MoveNext()
		{
			if (mIndex < -1)
				throw new InvalidOperationException();
			mIndex ++;
			if (mIndex == mParent.Count)
			{
				mIndex = -2;
				return false;
			}
			return true;
		}

	}
}
