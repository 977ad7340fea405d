using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Provides metadata that is used to uniquely identify a property. A CxvPropertyDeclaration
	/// is normally created as a public static constant variable, and returned from its property
	/// Register method.
	/// </summary>
	public partial class CxvPropertyDeclaration
	{
	/// <summary>
	/// Gets the name of this property. 
	/// </summary>
	public string Name
	{
		get;
		private set;
	}
	
	/// <summary>
	/// Gets the type of the object that owns this property.
	/// </summary>
	public Type OwnerType
	{
		get;
		private set;
	}
	
	/// <summary>
	/// Gets a value indicating whether this is a read only property. Currently this is always true.
	/// </summary>
	public bool IsReadOnly
	{
		get
		{
			return true;
		}
	}
	
	/// <summary>
	/// Gets the type of this property.
	/// </summary>
	public Type PropertyType
	{
		get
		{
			return Metadata.GetPropertyType();
		}
	}
	
	internal int GlobalIndex
	{
		get;
		private set;
	}
	
	/// <summary>
	/// Gets the metadata for this property declaration.
	/// </summary>
	public CxvPropertyBase Metadata
	{
		get;
		private set;
	}
	
	/// <summary>
	/// Returns a CxvPropertyDeclaration from its string name and owner type (or its nearest
	/// ancestor if an exact match is not available).
	/// </summary>
	/// <param name="name">name of the property to look for.</param>
	/// <param name="ownerType">the type that owns or inherits the property to look for.</param>
	public static CxvPropertyDeclaration FromName(string name, Type ownerType)
	{
		CxvPropertyDeclaration decl = null;
		if (string.IsNullOrEmpty(name))
			throw new ArgumentNullException("name");
		if (ownerType == null)
			throw new ArgumentNullException("ownerType");

		// The key is built once and its owner type swapped on each pass, so the walk up the
		// hierarchy allocates only one key.
		var key = new NameTypeKey(name, ownerType);
		// Walks from the given type up through its base types; returns null if no type in the
		// chain registered the name.
		while (decl == null && ownerType != null)
		{
			// make sure the static declarations of the type have been registered
			RuntimeHelpers.RunClassConstructor(ownerType.TypeHandle);
			key.ReplaceOwnerType(ownerType);
			if (_propertyDict.TryGetValue(key, out decl))
				break;
			ownerType = ownerType.BaseType;
		}
		return decl;
	}

		/// <summary>
		/// Registers a property with the property system
		/// </summary>
		/// <param name="name">name of the property being registered.</param>
		/// <param name="ownerType">the type of the owner of this property.</param>
		/// <param name="metadata">metadata for the property being registered.</param>
		public static CxvPropertyDeclaration Register(string name, Type ownerType, CxvPropertyBase metadata)
		{
			// The counter starts at 1 and is incremented first, so the first declaration gets
			// index 2 and indexes are never reused.
			GlobalIndexCount++;

			// associate the declaration with the metadata
			CxvPropertyDeclaration decl = new CxvPropertyDeclaration { Name = name, OwnerType = ownerType, Metadata = metadata, GlobalIndex = GlobalIndexCount };
			if (metadata != null)
			{
				metadata.Name = name;
				metadata.PropertyDeclaration = decl;
			}

			// Add the property to the dictionary
			_propertyDict.Add(new NameTypeKey(name, ownerType), decl);

			if (metadata is CxvPropertySelector)
			{
				// associate any child properties associated with a selector property's choices
				// with this property
				var selector = metadata as CxvPropertySelector;
				if (selector?.Choices != null)
					foreach (var choice in selector.Choices)
						if (choice.Property != null)
							choice.Property.PropertyDeclaration = decl;
			}

			return decl;
		}

		private CxvPropertyDeclaration() { }

		internal static int GlobalIndexCount = 1;

		/// <summary>
		/// Key for the registry. The hash is cached and recomputed whenever the owner type changes,
		/// so it must not be mutated while stored in the dictionary.
		/// </summary>
		private class NameTypeKey
		{
			private int _hashCode;
			private string _name;
			private Type _ownerType;

			public NameTypeKey(string name, Type ownerType)
			{
				_name = name;
				this.ReplaceOwnerType(ownerType);
			}

			public override bool Equals(object o)
			{
				var ntk = o as NameTypeKey;
				return ntk != null && this.Equals(ntk);
			}

			public bool Equals(NameTypeKey key)
			{
				return _name.Equals(key._name) && _ownerType == key._ownerType;
			}

			public override int GetHashCode()
			{
				return _hashCode;
			}

			public void ReplaceOwnerType(Type value)
			{
				_ownerType = value;
				// Throws on a null name or owner type; both are required.
				_hashCode = _name.GetHashCode() ^ _ownerType.GetHashCode();
			}
		}

		private static Dictionary<NameTypeKey, CxvPropertyDeclaration> _propertyDict = new Dictionary<NameTypeKey, CxvPropertyDeclaration>();

	}
}
