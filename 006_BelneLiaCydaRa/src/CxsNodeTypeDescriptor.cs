using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelneLia.CydaRa.AdapterSdk;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Custom type descriptor used to make node attributes browsable by the
	/// properties grid (etc).
	/// </summary>
	internal class CxsNodeTypeDescriptor : CustomTypeDescriptor
	{
		/// <summary>
		/// Shared by every descriptor and filled once from the first property set seen; later,
		/// different property sets do not update it.
		/// </summary>
		private static List<string> _AttributesPremappedToProperties;

		private CxsNode _Node;

		internal CxsNodeTypeDescriptor(ICustomTypeDescriptor baseTypeDescriptor, CxsNode node)
			: base(baseTypeDescriptor)
		{
			_Node = node;
		}

		/// <summary>
		/// Get the properties for the node, including dynamically added attribute-based properties.
		/// </summary>
		/// <returns>Properties to evaluate for attributes (etc).</returns>
		public override PropertyDescriptorCollection GetProperties()
		{
			if (_Node == null)
			{
				return base.GetProperties();
			}
			else
			{
				return GetProperties(null);
			}
		}

		/// <summary>
		/// Get the properties for the node, including dynamically added attribute-based properties.
		/// </summary>
		/// <param name="attributes">Attributes to add to specify the property selections.</param>
		/// <returns>Properties to evaluate for attributes (etc).</returns>
		public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// Starts from the normal reflected properties; attribute properties are only added
			// when the node's case supplies adapter traits.
			PropertyDescriptorCollection originalCollection = base.GetProperties(attributes);

			ICxsCaseAdapterNodeTraits nodeTraits = null;
			if ((_Node != null) && (_Node.Case != null))
			{
				nodeTraits = _Node.Case.AdapterNodeTraits;
			}

			if (nodeTraits == null)
			{
				// We don't have a node or something wasn't set the right way, just return the base list.
				// This will cause any adapter-specific attributes to not be properties.
				return originalCollection;
			}

			List<PropertyDescriptor> newCollection = null;
			// Attributes already tied to a property through CxsAttributeDependencyAttribute are
			// skipped so they do not appear twice.
			foreach (string attribute in _Node.ValidAttributes)
			{
				// If our property set already exposes the attribute, let's not mess with it.
				// Generic adapter would already do this...
				if (!IsAttributeMappedToProperty(originalCollection, attribute))
				{
					PropertyDescriptor newDescriptor = nodeTraits.CreateAttributePropertyDescriptor(_Node, attribute);
					if (newDescriptor != null)
					{
						if (newCollection == null)
						{
							// Start to build the combined collection.
							newCollection = new List<PropertyDescriptor>();
							// The copy is made lazily, only once a new descriptor exists, so the
							// common case returns the original collection unchanged.
							foreach (PropertyDescriptor descriptor in originalCollection)
							{
								newCollection.Add(descriptor);
							}
						}

					
						// Get the property from the original if it exists instead of from the newdescriptor.
						// This way, we'll use any attributes that are defined for the property versus the one
						// that we've dynamically created.
						if(originalCollection.Find(newDescriptor.Name, false) == null)
						{
							newCollection.Add(newDescriptor);
						}
					}
				}
			}

			if (newCollection == null)
			{
				// Either there weren't any properties to expose or we didn't modify the list. In either case, just exit out here.
				return originalCollection;
			}
			else
			{
				// We've got some new properties to add.
				return new PropertyDescriptorCollection(newCollection.ToArray(), true);
			}
		}

		// Determines if an given attribute has a custom property that exposes that attribute
		// on the node.
		private static bool IsAttributeMappedToProperty(PropertyDescriptorCollection props, string attribute)
		{
			if (props == null)
			{
				return false;
			}

			// The check and fill are not locked, so concurrent first calls may each build the
			// list.
			if (_AttributesPremappedToProperties == null)
			{
				// Go through and cache all of the attributes that are mapped to properties. Should
				// only need to take this hit once per application (assuming the attributes don't
				// change after startup).
				_AttributesPremappedToProperties = new List<string>();

				foreach (PropertyDescriptor descriptor in props)
				{
					foreach (Attribute attr in descriptor.Attributes)
					{
						CxsAttributeDependencyAttribute dependency = attr as CxsAttributeDependencyAttribute;
						if ((dependency != null) && !string.IsNullOrEmpty(dependency.AttributeName))
						{
							int index = _AttributesPremappedToProperties.BinarySearch(dependency.AttributeName);
							if (index < 0)
							{
								_AttributesPremappedToProperties.Insert(~index, dependency.AttributeName);
							}
						}
					}
				}
			}

			return (_AttributesPremappedToProperties != null) && (_AttributesPremappedToProperties.BinarySearch(attribute) >= 0);
		}
	}
}
