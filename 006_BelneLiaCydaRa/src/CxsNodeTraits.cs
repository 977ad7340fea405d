using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Contains trait data for a given node type. This includes the node's value type
	/// as well as the attributes it contains and those attribute's types.
	/// </summary>
	/// <remarks>Used as a way to cache node trait data shared by nodes of the same type.</remarks>
	[Serializable]
	public class CxsNodeTraits
	{
		/// <summary>
		/// Sorted and duplicate-free so IsValidAttribute can binary search; the internal
		/// SortedAttributes exposes this list directly, so callers must keep the order.
		/// </summary>
		private List<string> _SortedAttributes;
		private CxsNodeValueType _ValueType;

		/// <summary>
		/// Create the node traits from a list of valid attributes (children).
		/// </summary>
		/// <param name="validAttributes">Attributes that can be used for this node type.</param>
		public CxsNodeTraits(string[] validAttributes)
		{
			_ValueType = CxsNodeValueType.Unknown;
			_SortedAttributes = new List<string>();
			// A null array throws here; repeated names are stored once.
			foreach (string attribute in validAttributes)
			{
				int index = _SortedAttributes.BinarySearch(attribute);
				if (index < 0)
				{
					_SortedAttributes.Insert(~index, attribute);
				}
			}
		}

		/// <summary>
		/// List of valid attributes for the node.
		/// </summary>
		public ReadOnlyCollection<string> ValidAttributes
		{
			get
			{
				return new ReadOnlyCollection<string>(_SortedAttributes);
			}
		}

		/// <summary>
		/// Determine if a given attribute is valid for the node.
		/// </summary>
		/// <param name="attribute">Attribute to test.</param>
		/// <returns>True if attribute is valid, false if not.</returns>
		public bool IsValidAttribute(string attribute)
		{
			return _SortedAttributes.BinarySearch(attribute) >= 0;
		}

		/// <summary>
		/// Value type of the node.
		/// </summary>
		public CxsNodeValueType ValueType
		{
			get
			{
				return _ValueType;
			}
			set
			{
				_ValueType = value;
			}
		}

		internal List<string> SortedAttributes
		{
			get
			{
				return _SortedAttributes;
			}
		}
	}
}
