using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	/* Keeps the managed wrappers that native code calls back, under small integer indexes.
	   A removed slot is reused by the next Add, so the indexes stay minimal. */
	internal class InteropObjectList
	{
		private ArrayList items = new ArrayList();

		public int Add(object item)
		{
			lock (this)
			{
				int index = items.IndexOf(null);
				if (index < 0)
				{
					return items.Add(item);
				}
				items[index] = item;
				return index;
			}
		}

		public void RemoveAt(int index)
		{
			lock (this)
			{
				if (index >= 0 && index < items.Count)
				{
					items[index] = null;
				}
			}
		}

		/* null for an index that holds no object */
		public object this[int index]
		{
			get
			{
				lock (this)
				{
					return (index >= 0 && index < items.Count) ? items[index] : null;
				}
			}
		}
	}
}
