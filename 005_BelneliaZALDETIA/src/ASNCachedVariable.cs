/*
 * Presents one cache entry, chosen by index, as a fixed-size IDictionary keyed by attribute name,
 * and forwards every read and write to the parent ASNCache. The indexer converts between boxed
 * int, double or string values and the stored FIAttribute. Enumeration and CopyTo both yield
 * ASNCachedAttribute views of the same entry. Add, Remove and Clear throw
 * InvalidOperationException, so the set of keys is left to the cache. Dispose detaches the view by
 * clearing its parent and index.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	internal class ASNCachedVariable : IDictionary, IDisposable
	{
		private ASNCache mParent;
		private int mIndex;
		public ASNCachedVariable(ASNCache parent, int index)
		{
			mParent = parent;
			mIndex = index;
		}
		/// <summary>
		/// Compares by reference, so it reports whether this view was built on exactly that cache
		/// instance.
		/// </summary>
		internal bool IsParent(ASNCache parent)
		{
			if (parent == mParent)
				return true;
			return false;
		}

		internal int Index { get { return mIndex; } }

		#region IDictionary implementation

		/// <summary>
		/// standard dispose routine
		/// </summary>
		/// <param name="disposing">true if disposing. false if finalizing</param>
		private void Dispose(bool disposing)
		{
			// After this, the view no longer points at any cache, and members that use mParent
			// throw a null reference error.
			mIndex = -1;
			mParent = null;

			if(disposing)
			{
				GC.SuppressFinalize(this);
			}
		}

		public bool IsReadOnly { get  { return false; } }
		public IDictionaryEnumerator GetEnumerator() { return new ASNCachedDictEnum(mParent, mIndex); }
		public object this[object key] 
		{ 
			get  
			{
				if (key == null)
					throw new ArgumentNullException();
				if (key.GetType() != typeof(string))
					throw new ArgumentException();
				// Empty and any unrecognised attrType both read as null.
				FIAttribute attr = mParent.GetAttributeValue((string) key, mIndex);
				if (attr.attrType == FIAttributeType.Empty)
					return null;
				if (attr.attrType == FIAttributeType.Integer)
					return attr.ival;
				if (attr.attrType == FIAttributeType.Real)
					return attr.rval;
				if (attr.attrType == FIAttributeType.String)
					return attr.stval;
				return null;
			}
			set
			{
				if (key == null)
					throw new ArgumentNullException();
				if (key.GetType() != typeof(string))
					throw new ArgumentException();

				object o = value;

				Type t = o.GetType();

				string keyStr = (string) key;
				FIAttribute attr = mParent.GetAttributeValue(keyStr, mIndex);
				FIAttributeType type = attr.attrType;

				// Type matching works as in ASNCachedAttribute.Value: a typed slot accepts only
				// that exact runtime type. For example, setting 2.0 on an Integer attribute throws
				// InvalidCastException.
				if (type == FIAttributeType.Integer)
				{
					if (t != typeof(int))
						throw new InvalidCastException();

					FIAttribute nattr = new FIAttribute((int) o); 
					mParent.SetAttributeValue(keyStr, mIndex, nattr);
				}
				else if (type == FIAttributeType.Real)
				{
					if (t != typeof(double))
						throw new InvalidCastException();

					FIAttribute nattr = new FIAttribute((double) o); 
					mParent.SetAttributeValue(keyStr, mIndex, nattr);
				}
				else if (type == FIAttributeType.String)
				{
					if (t != typeof(string))
						throw new InvalidCastException();

					FIAttribute nattr = new FIAttribute((string) o); 
					mParent.SetAttributeValue(keyStr, mIndex, nattr);
				}
				else // treat as empty
				{
					// An untyped slot adopts int, double or string from the value and falls back
					// to an empty attribute for any other type.
					FIAttribute nattr;
					if (t == typeof(int)) nattr = new FIAttribute((int) o);
					else if (t == typeof(double)) nattr = new FIAttribute((double) o);
					else if (t == typeof(string)) nattr = new FIAttribute((string) o);
					else    nattr = new FIAttribute(); 
					mParent.SetAttributeValue(keyStr, mIndex, nattr);
				}
			}
		}	
		public void Remove(object key) 
		{
			throw new InvalidOperationException();
		}
        	/// <summary>
        	/// Membership is a linear scan of the cache-wide attribute list using string equality,
        	/// and does not consider whether this entry's value is empty.
        	/// </summary>
        	public bool Contains(object key)  
		{
			if (key == null)
				throw new ArgumentNullException();
			if (key.GetType() != typeof(string))
				throw new InvalidCastException();

			string keyStr = (string) key;
			string[] list = mParent.AttributeList();
			for (int i=0; i<list.Length; i++)
				if (keyStr == list[i])
					return true;
			return false;
		}
        	public void Clear()  
		{
			throw new InvalidOperationException();
		}
		public ICollection Values 
		{ 
			get 
			{
				return new ASNCachedCollection(mParent, mIndex, true);
			}
		}
        	public void Add(object key, object value)  
		{
			throw new InvalidOperationException();
		}
		public ICollection Keys 
		{ 
			get
			{
				return new ASNCachedCollection(mParent, mIndex, false);
			}
		}

		public bool IsFixedSize { get  { return true; } }
		public bool IsSynchronized { get  { return false; } }
		/// <summary>
		/// The count comes from the cache-wide attribute list, so it is the same for every entry.
		/// </summary>
		public int Count { get  {
				string[] list = mParent.AttributeList();
				return list.Length;
			}
		}
		public void CopyTo(System.Array array, int index) 
		{
			if (array == null)
				throw new ArgumentNullException();
			if (array.Rank != 1)
				throw new ArgumentException();
			if (index < 0)
				throw new ArgumentOutOfRangeException();
			// Room check: with 3 attributes and index 2, the array needs at least 5 slots.
			int arrayLen = this.Count + index;
			if (arrayLen > array.Length)
				throw new ArgumentException();
			// Only an exact DictionaryEntry[] passes, so an object[] of enough length is still
			// rejected.
			if (array.GetType() != typeof(DictionaryEntry[]))
				throw new InvalidCastException();

			string[] list = mParent.AttributeList();
			int j = index;

			for (int i = 0; i < list.Length; i++)
			{
				string attrName = list[i];
				DictionaryEntry de = new DictionaryEntry(attrName, new ASNCachedAttribute(mParent, attrName, mIndex));
				array.SetValue(de, j);
				j++;
			}
		}

		public object SyncRoot { get  { return this; } }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()  { return new ASNCachedDictEnum(mParent, mIndex); }

		void System.IDisposable.Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
