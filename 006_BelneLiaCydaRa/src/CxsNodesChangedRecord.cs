using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Represents a change to one node.
	/// </summary>
	public class CxsNodesChangedRecord
	{
		private CxsNode _Node;
		/// <summary>
		/// Kept sorted by ordinal-free default string comparison so BinarySearch can find entries;
		/// insert only through AddAttribute to keep that order.
		/// </summary>
		private List<string> _ChangedAttributes;

		/// <summary>
		/// Create an instance on a node change.
		/// </summary>
		/// <param name="node">Node that was changed.</param>
		public CxsNodesChangedRecord(CxsNode node)
		{
			_Node = node;
			_ChangedAttributes = new List<string>();
		}

		/// <summary>
		/// Add an attribute to list of those that were changed.
		/// </summary>
		/// <param name="attribute">Attribute to add.</param>
		public void AddAttribute(string attribute)
		{
			// A negative result is the bitwise complement of the insertion point, so inserting at
			// ~index keeps the list sorted and skips duplicates.
			int index = _ChangedAttributes.BinarySearch(attribute);
			if (index < 0)
			{
				_ChangedAttributes.Insert(~index, attribute);
			}
		}

		/// <summary>
		/// Node that was changed.
		/// </summary>
		public CxsNode Node
		{
			get
			{
				return _Node;
			}
		}

		/// <summary>
		/// Determine if an attribute has been changed.
		/// </summary>
		/// <param name="attribute">Attribute to check.</param>
		/// <returns>True if changed, false if not.</returns>
		public bool IsAttributeChanged(string attribute)
		{
			return _ChangedAttributes.BinarySearch(attribute) >= 0;
		}

		/// <summary>
		/// List of all attributes that were changed for the node.
		/// </summary>
		public ReadOnlyCollection<string> ChangedAttributes
		{
			get
			{
				// Wraps the live list, so later AddAttribute calls show through an already
				// returned collection.
				return new ReadOnlyCollection<string>(_ChangedAttributes);
			}
		}
	}
}
