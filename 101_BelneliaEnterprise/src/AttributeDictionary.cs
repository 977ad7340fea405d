using System;
using System.Collections;

using log4net;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Attribute Dictionary Object.
	/// </summary>
	public class AttributeDictionary : IAttributeDictionary
	{
		/// <summary>
		/// Hashtable containing the Attribute Values.
		/// </summary>
		Hashtable attributeList;

		/// <summary>
		/// Constructor for an AttributeDictionary
		/// </summary>
		/// <param name="attributeList">Hashtable contaiing the Attribute Values.</param>
		public AttributeDictionary(Hashtable attributeList)
		{
			// The table is kept by reference, so later changes the caller makes to it show through
			// this dictionary.
			this.attributeList=attributeList;
		}

		public IAttributeValueInstance FindAttribute(string attributeName)
		{
			// Returns null when no attribute has that name.
			return (IAttributeValueInstance)attributeList[attributeName];
		}

		public void CopyTo(Array array, int index)
		{
			attributeList.Values.CopyTo(array, index);
		}
		public int Count
		{
			get
			{
				return attributeList.Count;
			}
		}
		public bool IsSynchronized
		{
			get
			{
				return attributeList.Values.IsSynchronized;
			}
		}
		public object SyncRoot
		{
			get
			{
				return attributeList.SyncRoot;
			}
		}
		public IEnumerator GetEnumerator()
		{
			// Enumerates the attribute values only, not DictionaryEntry pairs, in hashtable order
			// rather than insertion order.
			return attributeList.Values.GetEnumerator();
		}
	}
}
