/*
 * Builds and caches, for a source application, the property descriptors and grid column
 * definitions for a node's attributes, and maps attribute names to properties. UpdateCache loads
 * descriptors and configured columns on its first call. On every call it adds a
 * VariablePropertyDescriptor and a column for each attribute the node reports that is not already
 * known. Properties, Columns and LookupPropertyName read that state afterwards, and
 * RemoveAttribute drops an attribute's mapping and can drop its descriptor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.ZALDETIA
{
	public class PropertyDescriptorCache
	{
		/// <summary>
		/// Stays null until the first UpdateCache with a non-null node, so Properties returns null
		/// before then.
		/// </summary>
		private PropertyDescriptorCollection _props;
		/// <summary>
		/// Values are either a PropertyDescriptor, for loaded descriptors the node accepts, or a
		/// property name string, for attributes added from the node's ValidAttributes.
		/// </summary>
		private Hashtable _attr2propMap = new Hashtable();
		/// <summary>
		/// Keyed by FieldName and built once, on the first UpdateCache that gets past the null-node
		/// check.
		/// </summary>
		private Hashtable _columns;

		public void AddProperty(String attribute)
		{
		}

		/// <summary>
		/// The mapping is always removed. The descriptor is also removed from Properties only when
		/// the mapping held a non-empty name string, so an attribute mapped to a PropertyDescriptor
		/// object loses just its mapping.
		/// </summary>
		public void RemoveAttribute(string attribute)
		{
			if (_attr2propMap.Contains(attribute))
			{
				string propName = _attr2propMap[attribute] as string;
				_attr2propMap.Remove(attribute);
				if (propName != null && propName.Length > 0)
				{
					PropertyDescriptor propDesc = _props.Find(propName, false);
					if (propDesc != null)
					{
						int ndx = _props.IndexOf(propDesc);
						_props.RemoveAt(ndx);
					}
				}
			}
		}

		public bool HasAttribute(string attribute)
		{
			return _attr2propMap.Contains(attribute);
		}

		public void UpdateCache(String source, CxsNode node)
		{
			UpdateCache(source, node, null);
		}

		/// <summary>
		/// Exclusions, the fixed names and attributes matched by loaded descriptors are gathered
		/// into one sorted list. Any attribute in node.ValidAttributes that is not in that list
		/// gets a new descriptor, a column if none exists, and a mapping. A null node returns
		/// before anything is loaded.
		/// </summary>
		public void UpdateCache(String source, CxsNode node, string[] exclusions)
		{
			if (node == null)
				return;
			if (_props == null)
			{
				// Load from existing simulations
				PropertyDescriptorCollection props = ZALDETIAVariablePropertyDescriptorHelper.GetProperties(source);

				if (props != null)
				{
					// Copying into a collection built from an array gives a writable collection,
					// so the later Add and RemoveAt calls can change it.
					PropertyDescriptor[] tmp = new PropertyDescriptor[props.Count];
					props.CopyTo(tmp, tmp.GetLowerBound(0));
					_props = new PropertyDescriptorCollection(tmp);
				}
				else {
					_props = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
				}
			}
			// Configured columns are stored first. Default columns for loaded descriptors are
			// added only when configuration has a section for source; otherwise _columns stays
			// empty until attributes are added below.
			if (_columns == null)
			{
				VariablePropertyColumn[] cols = VariablePropertyColumnHelper.GetColumns(source);
				_columns = new Hashtable();

				if(cols != null)
				{
					foreach (VariablePropertyColumn col in cols)
					{
						_columns[col.FieldName] = col;
					}
					foreach (PropertyDescriptor prop in _props)
					{
						if (!_columns.ContainsKey(prop.Name))
						{
							VariablePropertyColumn col = new VariablePropertyColumn(prop.Name);
							col.InitializeDefaults();
							_columns[col.FieldName] = col;
						}
					}
				}
			}

			// Sort the attribute names.
			List<string> namesL = new List<string>();
			foreach (PropertyDescriptor prop in _props)
			{
				// VariablePropertyDescriptor entries are keyed by their Attribute, other
				// descriptors by Name.
				string attrName = prop is VariablePropertyDescriptor ?
					((VariablePropertyDescriptor)prop).Attribute :
					prop.Name;

				if(node.IsValidAttribute(attrName))
				{
					// Insert the name while maintaining order in list.
					int ndx = namesL.BinarySearch(attrName);
					if (ndx < 0)
						namesL.Insert(~ndx, attrName);
					_attr2propMap[attrName] = prop;
				}
			}

			// Adding these names to the known list keeps them from getting a descriptor or column
			// of their own.
			string[] fixedNames = new string[]
			{
				"child_ids",
				"action_description",
				"action_is_valid",
				"action_status",
				"no_containers_below",
				"valid_actions",
				"valid_attributes"
			};
			// Add in the fixed names
			foreach (string fixedName in fixedNames)
			{
				int ndx = namesL.BinarySearch(fixedName);
					if (ndx < 0)
						namesL.Insert(~ndx, fixedName);
			}

			// Merging exclusions into the same list makes the loop below skip them just as it
			// skips known names.
			if (exclusions != null)
			{
				// Exclude the exclusions from the list.
				foreach (String exclusion in exclusions)
				{
					int ndx = namesL.BinarySearch(exclusion);
					if (ndx < 0)
						namesL.Insert(~ndx, exclusion);
				}
			}

			foreach (String attribute in node.ValidAttributes)
			{
				int ndx = namesL.BinarySearch(attribute);
				if (ndx >= 0)
					continue;

				String name = attribute;
				// Attributes that start lowercase get a display name from StringUtils.MixCase; all
				// others keep their own text.
				if (Char.IsLower(attribute, 0))
				{
					name = Tools.StringUtils.MixCase(attribute);
				}
				VariablePropertyDescriptor prop = new VariablePropertyDescriptor(attribute, name);
				prop.InitializeDefaults();
				_props.Add(prop);
				if (!_columns.ContainsKey(attribute))
				{
					VariablePropertyColumn col = new VariablePropertyColumn(attribute);
					col.InitializeDefaults();
					_columns[col.FieldName] = col;
				}
				// LookupPropertyName returns this string.
				_attr2propMap[attribute] = prop.Name;
			}
		}

		public PropertyDescriptorCollection Properties
		{
			get { return _props; }
		}

		/// <summary>
		/// Each call builds a new array from the current values, in Hashtable enumeration order,
		/// not priority order.
		/// </summary>
		public IPropertyColumn[] Columns
		{
			get
			{
				ArrayList cols = new ArrayList(_columns.Values);
				return (IPropertyColumn[])cols.ToArray(typeof(IPropertyColumn));
			}
		}

		/// <summary>
		/// Returns the mapped name only when the mapping is a string. An unmapped attribute, or one
		/// mapped to a PropertyDescriptor, comes back unchanged.
		/// </summary>
		public string LookupPropertyName(string attribute)
		{
			string candidate = _attr2propMap[attribute] as string;
			return candidate == null ? attribute : candidate;
		}
	}
}
