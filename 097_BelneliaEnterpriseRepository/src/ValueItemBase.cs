using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>Base class for RepositoryItem Types.
	/// </summary>
	[Serializable]
	public abstract class ValueItemBase : IValue, IIdentity, IReflectedItem
	{
		/// <summary>
		/// Used to log invalid property names before the exceptions are rethrown.
		/// </summary>
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ValueItemBase));

        /// <summary>
		/// <p>The Repository Item's Identity.</p>
		/// </summary>
		protected readonly int itemId;

        /// <summary>
		/// <p>Component ID.</p>
		/// </summary>
        protected abstract int ComponentID{get;}

        /// <summary>
		/// <p>Collection ID.</p>
		/// </summary>
        protected abstract int CollectionID{get;}

        /// <summary>Default constructor.
        /// </summary>
        public ValueItemBase()
        {
        }

        /// <summary>
		/// <p>Constructor</p>
		/// </summary>
		/// <param name="id">ID of the Organization Item.</param>
        public ValueItemBase(int id)
		{
			itemId = id;
		}

        /// <summary>
        /// Serialization constructor; it restores only the item ID, matching what GetObjectData
        /// writes under the same "ID" key.
        /// </summary>
        private ValueItemBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
		{
			itemId = info.GetInt32("ID");
		}

		/// <summary>
		/// <p>Writes the ID of the item into the serialized data.</p>
		/// </summary>
		/// <param name="info">The Serialized Data.</param>
		/// <param name="context">The Streaming Context.</param>
		[System.Security.Permissions.SecurityPermission(
			 System.Security.Permissions.SecurityAction.Demand,
			 Flags= System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The key must stay "ID" to match the serialization constructor.
			info.AddValue("ID", itemId);
		}

		#region IValue Members

        /// <summary>
        /// <p>Returns the identifier of this instance, built from the component ID, collection ID and item ID.</p>
        /// </summary>
        public IIdentifierID InstanceIdentifier
        {
            get
            {
                // The identity combines three parts, so two items with the same ID in different
                // collections still differ.
                return new IdentifierID(this.ComponentID, this.CollectionID, this.itemId);
            }
        }

		#endregion

		#region IIdentity Members

		/// <summary>
		/// <p>Returns the ID of the Item.</p>
		/// </summary>
		public int ID
		{
			get
			{
				return itemId;
			}
		}

		/// <summary>
		/// <p>Returns the Guid of the Item.</p>
		/// </summary>
		public Guid Guid
		{
			get
			{
				// Value items have no Guid or name; Guid is always Empty and Name is always null.
				return Guid.Empty;
			}
		}

		/// <summary>
		/// <p>Returns the Name of the Item.</p>
		/// </summary>
		public string Name
		{
			get
			{
				return null;
			}
		}

        #endregion

        #region IReflectedItem Members

        /// <summary>
        /// <p>Reads a property of this item into the given PropertyValue Object.</p>
        /// </summary>
        /// <param name="propertyValue">The PropertyValue of the Property to Read.</param>
        public virtual void ReadReflectedProperty(IReflectedPropertyValue propertyValue)
        {
            RepositoryItem.ReadReflectedProperty(this, propertyValue);
        }

        /// <summary>
        /// <p>Reads each of the given property values whose Property Type is not yet set.</p>
        /// </summary>
        /// <param name="properties">An array of ReflectedPropertyValue objects.</param>
        public virtual void ReadReflectedProperties(IReflectedPropertyValue[] properties)
        {
            foreach(IReflectedPropertyValue valueItem in properties)
            {
                // A value whose type is already set counts as read and is skipped, so a subclass
                // can fill some values itself and leave the rest to this method.
                if(valueItem.PropertyType == null)
                {
                    this.ReadReflectedProperty(valueItem);
                }
            }
        }

        /// <summary>
        /// <p>Returns an array of the Reflected Properties based on bulk retreive of the Property array.</p> 
        /// </summary>
        /// <param name="properties">An array of ReflectedProperty objects.</param>
        /// <returns>Returns Property Values Arrays.</returns>
        public IReflectedPropertyValue[] ReflectedRead(IReflectedProperty[] properties)
        {
            int valueIndex = 0;
            // One value is made per requested property, in the same order, so callers can index
            // results by request position.
            IReflectedPropertyValue[] values = new ReflectedPropertyValue[properties.Length];

            foreach(IReflectedProperty currentItem in properties)
            {
                // Each value starts with no type or value; ReadReflectedProperties fills only
                // those still untyped.
                values[valueIndex++] = new ReflectedPropertyValue(currentItem.PropertyName, null, false, false, null);
            }

            this.ReadReflectedProperties(values);

            return values;
        }

        /// <summary>
		/// <p>Retrieves a description of a single property.</p>
		/// <p>If the property is a simple type (i.e. <see cref="System.String"/>, <see cref="System.Int32"/>, etc. no further
        /// decomposition will occur and propertyList will contain a single <see cref="IReflectedProperty"/> for the property.</p>
        /// <p>If the property is is composite then for each of its readable properties there will be a corresponding entry
        /// in the propery list.  However if any of THOSE properties are also composite the process will be recursive and
        /// may continue indefinitely as long as the structure has properites that are composite.</p>>
		/// </summary>
		/// <param name="propertyType">The type of the object whose property will be described.</param>
		/// <param name="propertyList">List that will contain the descriptors for the properties.</param>
		/// <param name="index">An index into an array of property names for the object and its sub objects.</param>
		/// <param name="names">An array of names of array properties that of the object and its sub objects.</param>
        protected virtual void DescribeProperty(Type propertyType, ArrayList propertyList, int index, string[] names)
        {
            // Each recursive step walks one dotted segment into the property's type; "Editor.Name"
            // looks up Editor here, then Name on Editor's type.
            PropertyInfo rootProperty = propertyType.GetProperty(names[index]);

            if(rootProperty != null)
            {
                // Descent continues until the last segment is reached.
                if((index + 1) < names.Length)
                {
                    this.DescribeProperty(rootProperty.PropertyType, propertyList, index + 1, names);
                }
                else
                {
                    // For the last segment of a composite type, every public property of its type is listed.
                    // GetProperties returns an empty array rather than null, so a type with no
                    // public properties, such as Guid, is listed as the property itself.
                    PropertyInfo[] subProperties = rootProperty.PropertyType.GetProperties();

                    if(subProperties != null && subProperties.Length > 0 && Type.GetTypeCode(rootProperty.PropertyType) == TypeCode.Object)
                    {
                        foreach(PropertyInfo property in subProperties)
                        {
                            ReflectedProperty reflectedProperty = new ReflectedProperty(property.Name, property.PropertyType, property.CanRead, property.CanWrite);

                            propertyList.Add(reflectedProperty);
                        }
                    }
                    else
                    {
                        ReflectedProperty reflectedProperty = new ReflectedProperty(rootProperty.Name, rootProperty.PropertyType, rootProperty.CanRead, rootProperty.CanWrite);

                        propertyList.Add(reflectedProperty);
                    }
                }
            }
            else
            {
                StringBuilder message = new StringBuilder();

                message.AppendFormat("Invalid Property Name. '{0}.{1}'", propertyType.Name, names[index]);
                // An unknown segment fails the whole name, so no partial descriptors are returned
                // for it.
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DescribeProperty", new ArgumentException(message.ToString()));
            }
        }

		/// <summary>
		/// <p>Retrieves a description of a single property of this object.</p>
		/// <p>If the property is a simple type (i.e. <see cref="System.String"/>, <see cref="System.Int32"/>, etc. no further
		/// decomposition will occur and propertyList will contain a single <see cref="IReflectedProperty"/> for the property.</p>
		/// <p>If the property is is composite then for each of its readable properties will become an entry
		/// in the propery list.  However if any of THOSE properties are also composite the process will be recursive and
		/// may continue indefinitely as long as the structure has properites that are composite.</p>>
		/// </summary>
		/// <param name="propertyList">List that will contain the descriptors for the properties.</param>
		/// <param name="propertyName">Name of the property.  The name may be a simple name e.g. StartTime or a complex
		/// name such as Editor.Name where the type of Editor is a composite type.  In this example the propertyList
		/// would hold the description for the Name property of the type associated with Editor.</param>
        protected virtual void DescribeProperty(ArrayList propertyList, string propertyName)
        {
            char[] delimiter = new char[] { '.' };
            // An empty name splits to one empty string and is rejected below.
            string[] names = propertyName.Split(delimiter);

            if(names != null && (names.Length > 0 && (names[0] != null && names[0].Length > 0)))
            {
                this.DescribeProperty(this.GetType(), propertyList, 0, names);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DescribeProperty", new ArgumentException("propertyName"));
            }
        }

		/// <summary>
		/// <p>Placeholder methods for subclasses to provide a list of Types to ignore in property lists
		/// based on Interface implementations.</p>
        /// </summary>
        /// <param name="excludeList">Collection of interface types that will be excluded from being processed
        /// as part of the normal introspection process.</param>
        protected virtual void GetInterfaceExcludeList(IDictionary excludeList)
        {
            // Members of these interfaces are kept out of the general property listing.
            excludeList.Add(typeof(IReflectedItem), null);
            excludeList.Add(typeof(IIdentity), null);
        }

		/// <summary>
		/// <p>Retrieves a list of properties for this object.  The properties are added to the list,
		/// so the list may contain pre-existing property objects.</p>
        /// </summary>
        /// <param name="propertyList">List that will contain the descriptors for the properties.</param>
        protected virtual void GetProperties(ArrayList propertyList)
        {
            Hashtable excludeList = new Hashtable();

            // Subclasses extend the exclusion list before properties are collected, so their
            // overrides must call this base method to keep these two exclusions.
            this.GetInterfaceExcludeList(excludeList);

            RepositoryItem.GetProperties(this.GetType(), excludeList, propertyList);
        }

        /// <summary>
		/// <p>Retrieves a list of reflected properties for this object.  If some property names are supplied
		/// only descriptors matching the supplied names will be returned.  If the propertyNames array is either null
		/// or an empty or a single element of null all properties that can be read or written on this object will be 
		/// returned.</p>
        /// <p>If the property name supplied resolves to something that is complex type e.g. Editor, all of its
        /// readable properties will appear in the returned list of properties.</p>
        /// </summary>
        /// <param name="propertyNames">Names of the properties that should be described. If null or empty, or
        /// contains a single null all properties available on the object will be described.</param>
        /// <returns>Returns an array of property names.</returns>
        public IReflectedProperty[] ReflectedProperties(string[] propertyNames)
        {
            ArrayList lazyList = new ArrayList();

            //
            //	If EITHER property list is null, or count is zero, or first element is null
            //  just retrieve all the properties for the type.
            //
            if(propertyNames == null || (propertyNames.Length == 0 || (propertyNames.Length == 1 && propertyNames[0] == null)))
            {
                this.GetProperties(lazyList);
            }
            else
            {
                foreach(string nextName in propertyNames)
                {
                    if(nextName != null && nextName.Length > 0)
                    {
                        this.DescribeProperty(lazyList, nextName);
                    }
                }
            }

            // An empty result array is returned when nothing matched, never null.
            IReflectedProperty[] lazyArray = new ReflectedProperty[lazyList.Count];

            lazyList.CopyTo(lazyArray);

            return lazyArray;
        }

        #endregion
    }
}
