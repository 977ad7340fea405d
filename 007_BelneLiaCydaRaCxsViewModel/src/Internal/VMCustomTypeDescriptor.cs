using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;

namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    /// <summary>
    /// This type descriptor does a few special things:
    ///
    /// 1) It overrides GetProperties to use each property's ComponentType
    ///    rather than the type of the object instance when performing the
    ///    property lookup.  This is neccessary because of how we hand out
    ///    write only wrappers for style writes.  This happens if the
    ///    descriptor returns null for the instance passed in to some APIs.
    ///
    /// </summary>
    internal class VMCustomTypeDescriptor : ICustomTypeDescriptor
    {
        /// <summary>
        /// SetValues and UnsetValues together mean every property whatever its value, so no
        /// per-property test is needed.
        /// </summary>
        private const PropertyFilterOptions _anySet = PropertyFilterOptions.SetValues | PropertyFilterOptions.UnsetValues;
        private const PropertyFilterOptions _anyValid = PropertyFilterOptions.Valid;

        /// <summary>
        /// Shared cache of the built property collections, keyed by object type. Reads take no lock
        /// and only the writes are locked.
        /// </summary>
        static Hashtable _typeProperties = new Hashtable();
        /// <summary>
        /// Keyed by descriptor reference identity, so two descriptors that compare as equal but are
        /// distinct objects still get separate entries.
        /// </summary>
        static Dictionary<PropertyDescriptor, VMStaticPropertyDescriptor> _propertyMap = new Dictionary<PropertyDescriptor, VMStaticPropertyDescriptor>(new PropertyDescriptorComparer());

        ICustomTypeDescriptor _parent;
        Type _objectType;
        object _instance;

        class PropertyDescriptorComparer : IEqualityComparer<PropertyDescriptor>
        {
            public bool Equals(PropertyDescriptor p1, PropertyDescriptor p2)
            {
                return object.ReferenceEquals(p1, p2);
            }

            public int GetHashCode(PropertyDescriptor p)
            {
                return p != null ? p.GetHashCode() : 0;
            }
        }

        /// <summary>
        /// Creates a new custom type descriptor.
        ///
        /// </summary>
        internal VMCustomTypeDescriptor(ICustomTypeDescriptor parent, Type objectType, object instance)
        {
            _parent = parent;
            _objectType = objectType;
            _instance = instance;
        }

        public string GetComponentName()
        {
            return _parent.GetComponentName();
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties((Attribute[])null);
        }

        /// <summary>
        /// Returns the set of properties for this type, filtered by the
        /// property filter attribute passed in, if any.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Stays null unless SetValues alone was asked for, so ShouldSerializeValue is called
            // with a null component in the other cases.
            CxvViewModel vm = null;
            PropertyFilterOptions option = PropertyFilterOptions.SetValues | PropertyFilterOptions.Valid;
            PropertyDescriptorCollection properties;

            if (attributes != null)
            {
                foreach (Attribute attribute in attributes)
                {
                    PropertyFilterAttribute filter = attribute as PropertyFilterAttribute;
                    if (filter != null)
                    {
                        // Only the first PropertyFilterAttribute counts.
                        option = filter.Filter;
                        break;
                    }
                }
            }

            // Nobody is interested in my precious properties...
            if (option == PropertyFilterOptions.None || option == PropertyFilterOptions.Invalid)
            {
                return PropertyDescriptorCollection.Empty;
            }

            // Remarkable...  somebody is actually intererted in my properties.
            if (option == PropertyFilterOptions.SetValues)
            {
                // But no object was passed in.  This just returns an empty list.
                if (_instance == null)
                {
                    return PropertyDescriptorCollection.Empty;
                }

                // Uses the association of the instance so that the set/unset test runs against the
                // view model rather than a wrapper.
                vm = (CxvViewModel)TypeDescriptor.GetAssociation(_objectType, _instance);
            }
            else
            {
                vm = null;
            }

            properties = (PropertyDescriptorCollection)_typeProperties[_objectType];

            // Two threads may both build the collection. The last write wins, which is harmless
            // because both results are equal.
            if (properties == null)
            {
                properties = CreateProperties();

                lock (_typeProperties)
                {
                    _typeProperties[_objectType] = properties;
                }
            }

            // We have two separate bits: SetValues and UnsetValues.  If not,
            // we need to do a per-property test to see if the value is null.
            if ((option & _anySet) != _anySet && (option & _anyValid) != _anyValid)
            {
                List<PropertyDescriptor> returnProps = null;

                int propCount = properties.Count;
                for (int i = 0; i < propCount; i++)
                {
                    PropertyDescriptor property = properties[i];

                    bool include = property.ShouldSerializeValue(vm) ^ ((option & _anySet) == PropertyFilterOptions.UnsetValues);

                    if (!include)
                    {
                        // The list is created lazily at the first excluded property and
                        // back-filled with the earlier ones; when nothing is excluded, the cached
                        // collection is returned as it is.
                        if (returnProps == null)
                        {
                            returnProps = new List<PropertyDescriptor>(propCount);
                            for (int j = 0; j < i; j += 1)
                            {
                                returnProps.Add(properties[j]);
                            }
                        }
                    }
                    else if (returnProps != null)
                    {
                        returnProps.Add(property);
                    }
                }

                if (returnProps != null)
                {
                    properties = new PropertyDescriptorCollection(returnProps.ToArray(), true);
                }
            }

            return properties;
        }

        public AttributeCollection GetAttributes()
        {
            return _parent.GetAttributes();
        }

        public string GetClassName()
        {
            return _parent.GetClassName();
        }

        public TypeConverter GetConverter()
        {
            TypeConverter converter = _parent.GetConverter();

            // Converters that are not public are replaced with a plain TypeConverter.
            if (converter.GetType().IsPublic)
            {
                return converter;
            }

            return new TypeConverter();
        }

        public EventDescriptor GetDefaultEvent()
        {
            return _parent.GetDefaultEvent();
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return _parent.GetDefaultProperty();
        }

        public object GetEditor(Type editorBaseType)
        {
            return _parent.GetEditor(editorBaseType);
        }

        public EventDescriptorCollection GetEvents()
        {
            return _parent.GetEvents();
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return _parent.GetEvents(attributes);
        }

        public object GetPropertyOwner(PropertyDescriptor property)
        {
            return _parent.GetPropertyOwner(property);
        }

        /// <summary>
        /// Takes the two locks one after the other, never nested, so the order cannot deadlock with
        /// CreateProperties.
        /// </summary>
        internal static void ClearCache()
        {
            bool lockTaken = false;

            try
            {
                Monitor.Enter(_propertyMap, ref lockTaken);
                _propertyMap.Clear();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_propertyMap);
                }
            }

            lockTaken = false;

            try
            {
                Monitor.Enter(_typeProperties, ref lockTaken);
                _typeProperties.Clear();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_typeProperties);
                }
            }
        }

        /// <summary>
        /// Wraps each parent descriptor that has a matching CxvPropertyDeclaration in a
        /// VMStaticPropertyDescriptor; every other descriptor passes through unchanged.
        /// </summary>
        private PropertyDescriptorCollection CreateProperties()
        {
            PropertyDescriptorCollection parentProperties = _parent.GetProperties();
            List<PropertyDescriptor> newProperties = new List<PropertyDescriptor>(parentProperties.Count);

            for (int i = 0; i < parentProperties.Count; i++)
            {
                VMStaticPropertyDescriptor spd;

                PropertyDescriptor pd = parentProperties[i];

                CxvPropertyDeclaration cpd = null;

                bool found;

                lock (_propertyMap)
                {
                    found = _propertyMap.TryGetValue(pd, out spd);
                }

                if (found && spd != null)
                {
                    cpd = CxvPropertyDeclaration.FromName(pd.Name, _objectType);
                    if (!object.ReferenceEquals(cpd, spd.PropertyDeclaration))
                    {
                        // Clear out the cache hit.  This is to support the scenario where your registry is changing, e.g. (dynamic
                        // properties are declared at runtime).
                        spd = null;
                    }

                    // Double-sanity check for unchanged metadata.
                    else if (!object.ReferenceEquals(spd.Metadata, cpd.Metadata))
                    {
                        spd = null;
                    }
                }

                if (spd == null)
                {
                    // We only define static metadata for our DO properties.
                    if (cpd != null || typeof(CxvViewModel).IsAssignableFrom(pd.ComponentType))
                    {
                        if (cpd == null)
                        {
                            cpd = CxvPropertyDeclaration.FromName(pd.Name, _objectType);
                        }

                        // Note, we must be sure to handle the scenario where we don't have a valid property.
                        if (cpd != null)
                        {
                            spd = new VMStaticPropertyDescriptor(pd, cpd);
                        }
                    }

                    // A null entry is also cached, so descriptors with no declaration are not
                    // looked up again. An entry that was found but is stale is not replaced here.
                    if (!found)
                    {
                        lock (_propertyMap)
                        {
                            _propertyMap[pd] = spd;
                        }
                    }
                }

                if (spd != null)
                {
                    pd = spd;
                }

                newProperties.Add(pd);
            }

            return new PropertyDescriptorCollection(newProperties.ToArray(), true);
        }
    }
}
