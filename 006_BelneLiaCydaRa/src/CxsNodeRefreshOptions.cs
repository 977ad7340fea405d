using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Contains statements that define how an implementation's RefreshNodes method should
	/// behave.
	/// </summary>
	[Serializable]
	public class CxsNodeRefreshOptions
	{
		private CxsNodeRefreshValidationSetting _ValidationSetting;
		private CxsNodeRefreshUpdateSetting _UpdateSetting;
		private CxsNodeRefreshUnboundNodeAction _UnboundNodeAction;
		private List<string> _IncludedAttributes;
		private List<string> _ExcludedAttributes;
		private List<string> _IncludedProperties;
		private List<string> _ExcludedProperties;

		/// <summary>
		/// Create a default set of refresh options. This will perform the refresh
		/// on properties only for bound nodes.
		/// </summary>
		public CxsNodeRefreshOptions()
		{
			// The parameterless constructor leaves all four name lists null; readers treat null as
			// empty.
			_UpdateSetting = CxsNodeRefreshUpdateSetting.Default;
			_ValidationSetting = CxsNodeRefreshValidationSetting.Default;
			_UnboundNodeAction = CxsNodeRefreshUnboundNodeAction.Default;
		}

		/// <summary>
		/// Create an instance of CxsNodeRefreshOptions.
		/// </summary>
		/// <param name="attributesToInclude">Array of attributes to include in the inclusion list.</param>
		/// <param name="attributesToExclude">Array of attributes to include in the exclusion list.</param>
		public CxsNodeRefreshOptions(string[] attributesToInclude, string[] attributesToExclude)
		{
			_UpdateSetting = CxsNodeRefreshUpdateSetting.Default;
			_ValidationSetting = CxsNodeRefreshValidationSetting.Default;
			// Null or empty names are dropped by IncludeAttribute and ExcludeAttribute, and
			// duplicates are stored once.
			if (attributesToInclude != null)
			{
				foreach (string anAttribute in attributesToInclude)
				{
					IncludeAttribute(anAttribute);
				}
			}
			if (attributesToExclude != null)
			{
				foreach (string anAttribute in attributesToExclude)
				{
					ExcludeAttribute(anAttribute);
				}
			}
		}

		/// <summary>
		/// Determines how to set undefined attribute and property values.
		/// </summary>
		public CxsNodeRefreshUpdateSetting UpdateSetting
		{
			get
			{
				return _UpdateSetting;
			}
			set
			{
				_UpdateSetting = value;
			}
		}

		/// <summary>
		/// Specifies what to do with unbound nodes.
		/// </summary>
		public CxsNodeRefreshUnboundNodeAction UnboundNodeAction
		{
			get
			{
				return _UnboundNodeAction;
			}
			set
			{
				_UnboundNodeAction = value;
			}
		}

		/// <summary>
		/// Specifies what kind of validation to perform on a node.
		/// </summary>
		public CxsNodeRefreshValidationSetting ValidationSetting
		{
			get
			{
				return _ValidationSetting;
			}
			set
			{
				_ValidationSetting = value;
			}
		}

		/// <summary>
		/// Include the specified attribute in the list of included attributes.
		/// This instructs the implementation to retain and not overwrite the value of the
		/// node attribute.
		/// </summary>
		/// <param name="attribute">Attribute to include.</param>
		public void IncludeAttribute(string attribute)
		{
			if (string.IsNullOrEmpty(attribute))
			{
				return;
			}

			if (_IncludedAttributes == null)
			{
				_IncludedAttributes = new List<string>();
			}

			// Each name list is kept sorted so the Will...Update checks can use BinarySearch.
			int index = _IncludedAttributes.BinarySearch(attribute);
			if (index < 0)
			{
				_IncludedAttributes.Insert(~index, attribute);
			}
		}

		/// <summary>
		/// Include the specified attribute in the list of excluded attributes.
		/// This instructs the implementation to overwrite the value of the node attribute.
		/// </summary>
		/// <param name="attribute">Attribute to exclude.</param>
		public void ExcludeAttribute(string attribute)
		{
			if (string.IsNullOrEmpty(attribute))
			{
				return;
			}

			if (_ExcludedAttributes == null)
			{
				_ExcludedAttributes = new List<string>();
			}

			int index = _ExcludedAttributes.BinarySearch(attribute);
			if (index < 0)
			{
				_ExcludedAttributes.Insert(~index, attribute);
			}
		}

		/// <summary>
		/// Include the specified property in the list of included properties.
		/// This instructs the implementation to retain and not overwrite the value of the
		/// node property.
		/// </summary>
		/// <param name="propName">Property to include.</param>
		public void IncludeProperty(string propName)
		{
			if (string.IsNullOrEmpty(propName))
			{
				return;
			}

			if (_IncludedProperties == null)
			{
				_IncludedProperties = new List<string>();
			}

			// Add the attribute to the sorted list of include attribute
			int index = _IncludedProperties.BinarySearch(propName);
			if (index < 0)
			{
				_IncludedProperties.Insert(~index, propName);
			}
		}

		/// <summary>
		/// Include the specified property in the list of excluded properties.
		/// This instructs the implementation to overwrite the value of the node property.
		/// </summary>
		/// <param name="propName">Property to exclude.</param>
		public void ExcludeProperty(string propName)
		{
			if (string.IsNullOrEmpty(propName))
			{
				return;
			}

			if (_ExcludedProperties == null)
			{
				_ExcludedProperties = new List<string>();
			}

			// Add the property to the sorted list of excluded properties
			int index = _ExcludedProperties.BinarySearch(propName);
			if (index < 0)
			{
				_ExcludedProperties.Insert(~index, propName);
			}
		}

		/// <summary>
		/// Determines if an attribute is included in the inclusion list or not.
		/// </summary>
		/// <param name="attribute">Attribute name to check.</param>
		/// <returns>Null if undefined, true if included, false if not.</returns>
		public bool? WillAttributeUpdate(string attribute)
		{
			// Null means none of the rules decided, leaving the choice to the refresh
			// implementation.
			bool? result = null;

			if (UpdateSetting == CxsNodeRefreshUpdateSetting.UpdateNone)
			{
				// No overrides apply in this case.
				result = false;
			}
			// An included name always gives true, even under UpdateNone, because this check runs
			// after the UpdateNone branch.
			if ((_IncludedAttributes != null) &&(_IncludedAttributes.BinarySearch(attribute) >= 0))
			{
				// There is an entry in the include list. This always means update.
				result = true;
			}
			else if (UpdateSetting == CxsNodeRefreshUpdateSetting.UpdateInclusionsOnly)
			{
				// We're only update includsions and the attribute isn't included.
				result = false;
			}
			else if ((_ExcludedAttributes != null) && (_ExcludedAttributes.BinarySearch(attribute) < 0))
			{
				// There is an exclusion list and the attribute is not in it. This means no update.
				result = false;
			}
			else if (UpdateSetting == CxsNodeRefreshUpdateSetting.UpdateAll)
			{
				// We are updating everything.
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Indicates if the options include any property inclusions or exclusions. If the value
		/// is false, then all properties are refreshed.
		/// </summary>
		public bool HasPropertyInclusionsOrExclusions
		{
			get
			{
				// Counts only the property lists; attribute lists do not affect this value.
				return ((_IncludedProperties != null) && (_IncludedProperties.Count > 0)) ||
					((_ExcludedProperties != null) && (_ExcludedProperties.Count > 0));
			}
		}

		/// <summary>
		/// Determines if a property is included in the inclusion list or not.
		/// </summary>
		/// <param name="propertyName">Property name to check.</param>
		/// <returns>Null if undefined, true if included, false if not.</returns>
		public bool? WillPropertyUpdate(string propertyName)
		{
			bool? result = null;

			if (UpdateSetting == CxsNodeRefreshUpdateSetting.UpdateNone)
			{
				// No overrides apply in this case.
				result = false;
			}
			if ((_IncludedProperties != null) && (_IncludedProperties.BinarySearch(propertyName) >= 0))
			{
				// There is an entry in the include list. This always means update.
				result = true;
			}
			else if (UpdateSetting == CxsNodeRefreshUpdateSetting.UpdateInclusionsOnly)
			{
				// We're only update includsions and the attribute isn't included.
				result = false;
			}
			else if ((_ExcludedProperties != null) && (_ExcludedProperties.BinarySearch(propertyName) < 0))
			{
				// There is an exclusion list and the property is not in it. This means no update.
				result = false;
			}
			else if (UpdateSetting == CxsNodeRefreshUpdateSetting.UpdateAll)
			{
				// We are updating everything.
				result = true;
			}

			return result;
		}

		/// <summary>
		/// List of all attributes in the inclusion list.
		/// </summary>
		public ReadOnlyCollection<string> IncludedAttributes
		{
			get
			{
				// A missing list returns an empty collection rather than null.
				return new ReadOnlyCollection<string>(_IncludedAttributes ?? new List<string>());
			}
		}

		/// <summary>
		/// List of all attributes in the exclusion list.
		/// </summary>
		public ReadOnlyCollection<string> ExcludedAttributes
		{
			get
			{
				return new ReadOnlyCollection<string>(_ExcludedAttributes ?? new List<string>());
			}
		}

		/// <summary>
		/// List of all properties in the inclusion list.
		/// </summary>
		public ReadOnlyCollection<string> IncludedProperties
		{
			get
			{
				return new ReadOnlyCollection<string>(_IncludedProperties ?? new List<string>());
			}
		}

		/// <summary>
		/// List of all properties in the exclusion list.
		/// </summary>
		public ReadOnlyCollection<string> ExcludedProperties
		{
			get
			{
				return new ReadOnlyCollection<string>(_ExcludedProperties ?? new List<string>());
			}
		}
	}
}
