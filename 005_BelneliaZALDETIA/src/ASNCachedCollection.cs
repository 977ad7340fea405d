/*
 * Reports an empty, unsynchronized collection: the constructor keeps none of its arguments, Count
 * is zero, CopyTo writes nothing and GetEnumerator returns null.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	public class ASNCachedCollection : ICollection
	{

		public ASNCachedCollection(ASNCache parent, int index, bool isValue)
		{
		}

		public bool IsSynchronized { get { return false; } }
		public int Count { get { return 0; }}
		public void CopyTo(System.Array array, int index) {}
		public object SyncRoot { get { return this; } }
		public IEnumerator GetEnumerator() { return null; }
	}
}
