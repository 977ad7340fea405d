using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// A collection of CxsNode objects which is data bindable.
	/// </summary>
	public class CxsNodeCollection : BindingList<CxsNode>, ITypedList
	{
		/// <summary>
		/// Null until GetItemProperties first runs; InsertItem only merges new node properties once
		/// this cache exists.
		/// </summary>
		private PropertyDescriptorCollection _Properties;

		/// <summary>
		/// Create a node collection. When a node is added to the collection it will propagate it's
		/// properties to the collection's properties.
		/// </summary>
		public CxsNodeCollection()
		{
			// Nodes come from cases, so the grid must not create blank rows through AddNew.
			AllowNew = false;
		}

		/// <summary>
		/// Determine if a given node (path) is in the collection or not.
		/// </summary>
		/// <param name="nodePath">Path of node being checked.</param>
		/// <returns>True if node is in the collection, false if not.</returns>
		public bool ContainsNode(string nodePath)
		{
			bool found = false;
			foreach (CxsNode node in this)
			{
				if (node.Path == nodePath)
				{
					found = true;
					break;
				}
			}

			return found;
		}

		/// <summary>
		/// Refresh the nodes in the collection.
		/// </summary>
		/// <param name="options">Options that specify what and how the refresh is performed.</param>
		public void RefreshNodeData(CxsNodeRefreshOptions options)
		{
			// By far, the most common (and most efficient) scenarios is that the nodes in the collection all
			// come from the same case. However, this collection supports nodes from multiple cases, thus we
			// need to organize and call the refresh on each case that has nodes in the list.

			// Though this code could be written generically so that only one loop was required,
			// the general case comes with runtime memory allocation costs since we need to create
			// dictionaries. We're optimizing the handling of the single case so that we can avoid that
			// cost.
			if (Count == 0)
			{
				return; // Nothing to do
			}

			// If we're here, we know that there is at least one item in the list.
			CxsCase foundCase = null;
			// Holds only cases other than the first one found, each once, so no case is refreshed
			// twice.
			List<CxsCase> additionalCases = new List<CxsCase>();

			// Scan the list. Find the first node's case. Add any other cases
			// found to a list of other cases.
			foreach (CxsNode node in this)
			{
				if (node == null)
				{
					continue; // Skip any nodes that may be null.
				}

				if (foundCase == null)
				{
					foundCase = node.Case;
					// The first case is refreshed as soon as it is seen, before the scan finishes;
					// every case receives the whole list, not only its own nodes.
					foundCase.RefreshNodes(this, options);
				}
				else if (!object.ReferenceEquals(node.Case, foundCase))
				{
					// Stick this case on the list of additional cases that we found.
					bool found = false;
					foreach (CxsCase testCase in additionalCases)
					{
						// Reference comparison keeps the list unique per case object; the linear
						// scan assumes few distinct cases.
						if (object.ReferenceEquals(testCase, node.Case))
						{
							found = true;
							break;
						}
					}

					if (!found)
					{
						additionalCases.Add(node.Case);
					}
				}
			}

			// Loop through any other cases and issue refreshes.
			foreach (CxsCase testCase in additionalCases)
			{
				testCase.RefreshNodes(this, options);
			}
		}

		/// <summary>
		/// Proved inserting items into the collection.
		/// </summary>
		/// <param name="index">Index where the new item should be placed.</param>
		/// <param name="item">New item to insert.</param>
		/// <remarks>Descendant implementation.</remarks>
		protected override void InsertItem(int index, CxsNode item)
		{
			// If we have a cached list of properties, we need to add any properties
			// that came from the new node.
			if ((item != null) && (_Properties != null))
			{
				// Only names not already cached are added, and each addition raises
				// PropertyDescriptorAdded so bound grids add columns.
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
				// No need to call this one in a tight loop.
				MergeProperties(properties, true);
			}

			// Call the base class implementation.
			base.InsertItem(index, item);
		}

		/// <summary>
		/// This method supports ITypedList.GetItemProperties, but allows us to call from non-framework code.
		/// </summary>
		/// <param name="listAccessors">Cached list of properties.</param>
		/// <returns>Combined collection of properties.</returns>
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			PropertyDescriptorCollection properties = null;

			if (_Properties == null)
			{
				// We've not built our merged properties yet, so let's do that.
				_Properties = new PropertyDescriptorCollection(null, false);
				// An empty list still needs columns, so the declared CxsNode properties stand in
				// until nodes arrive.
				if (Count == 0)
				{
					// If we don't have any items in the collection, then we'll use the properties from
					// a base CxsNode.
					this.MergeProperties(TypeDescriptor.GetProperties(typeof(CxsNode)), false);
				}
				else
				{
					// Add in all properties found from all nodes in the collection.
					// This will, at least, create a list that has the shared properties, but it might be
					// full of things that are not relevant to all of the nodes in the collection.
					foreach (CxsNode node in this)
					{
						if (node != null)
						{
							PropertyDescriptorCollection props = TypeDescriptor.GetProperties(node);
							MergeProperties(props, false);
						}
					}
				}
			}


			// This logic is taken directly from BindingList.
			if ((listAccessors == null) || (listAccessors.Length == 0))
			{
				properties = _Properties;
			}
			else
			{
				// For a nested list the last accessor decides the element type; a non-array type
				// yields null properties.
				Type type = listAccessors[listAccessors.Length - 1].PropertyType;
				if (type != null)
				{
					Type elementType = type.GetElementType();
					if (elementType != null)
					{
						properties = TypeDescriptor.GetProperties(elementType);
					}
				}
			}

			return properties;
		}

		/// <summary>
		/// Returns a string that is used to reference the list.
		/// </summary>
		/// <param name="listAccessors">An array of PropertyDescriptors that is used as the hierarchy.</param>
		/// <returns>The name of the list.</returns>
		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			string listName = "";

			if (listAccessors != null)
			{
				// Create the listname from all the property names
				StringBuilder temp = new StringBuilder();
				foreach (PropertyDescriptor anyProperty in listAccessors)
				{
					temp.Append(anyProperty.PropertyType.Name);
					temp.Append("_");
				}
				// For accessors typed A and B this gives "A_B"; an empty array gives an empty
				// name.
				listName = temp.ToString().TrimEnd(new char[] { '_' });
			}
			else
			{  // If there are no PropertyDescriptor specified, return a default list name.
				listName = this.GetType().Name;
			}

			return listName;
		}

		/// <summary>
		/// Adds descriptors whose names are not yet cached; the name match ignores case, so "Id"
		/// and "ID" count as one.
		/// </summary>
		private void MergeProperties(PropertyDescriptorCollection properties, bool raiseChangeEvents)
		{
			// Called when we want to merge in all of the properties from a set of additional properties.
			// This is called the first time our implementation of ITypedList.GetItemProperties is invoked
			// as well as whenever we add a new node to the collection.
			if (properties == null)
			{
				return;
			}

			// Are we starting out with a list that is empty? If so, let's just set it.
			// Otherwise, we have to scan through the current list to avoid duplicates.
			if (_Properties.Count == 0)
			{
				foreach (PropertyDescriptor property in properties)
				{
					// The cache was empty, so every incoming descriptor is new and no duplicate
					// check is needed.
					_Properties.Add(property);
				}

				// Send events...if we need to. We do this here versus in the code below so that
				// we don't allocate the list to keep track of added descriptors.
				if (raiseChangeEvents)
				{
					foreach (PropertyDescriptor property in _Properties)
					{
						OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorAdded, property));
					}
				}
			}
			else
			{
				// We've already got some properties. We have to scan through the list to find any that
				// don't currently exist in the master list. For those that don't, we need to add them
				// and create and send a change event.
				List<PropertyDescriptor> updated = null;

				foreach (PropertyDescriptor incomingProperty in properties)
				{
					// The first descriptor with a given name wins; later ones with that name are
					// dropped even if their type differs.
					if (_Properties.Find(incomingProperty.Name, true) == null)
					{
						_Properties.Add(incomingProperty);
						// Create the list of added properties on the fly.
						if (raiseChangeEvents)
						{
							if (updated == null)
							{
								updated = new List<PropertyDescriptor>();
							}
							updated.Add(incomingProperty);
						}
					}
				}

				// Send the change records if we need to.
				if (updated != null)
				{
					foreach (PropertyDescriptor property in updated)
					{
						OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorAdded, property));
					}
				}
			}
		}
	}
}
