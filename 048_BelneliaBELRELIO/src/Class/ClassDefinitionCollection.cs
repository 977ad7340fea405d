using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	#region ClassDefinitionCollection class.

	/// <summary>
	/// Maintains a collection of ClassDefinitions.
	/// </summary>
	[Serializable()]
	public class ClassDefinitionCollection: ClassedItemCollectionBase, IClassDefinitionCollection
	{
		#region Construction/Disposal

		public ClassDefinitionCollection(RepositoryBase repository) : base(repository)
		{
		}
		/// <summary>
		/// Copies share the source's items (deepCopy false) unless the three-argument constructor
		/// is used.
		/// </summary>
		public ClassDefinitionCollection(RepositoryBase repository, ClassDefinitionCollection source) : this(repository, source, false)
		{
		}
		public ClassDefinitionCollection(RepositoryBase repository, ClassDefinitionCollection source, bool deepCopy) : base(repository, source, deepCopy)
		{
		}

		#endregion

		#region Serializers.
		/// <summary>
		/// Constructs this repository item from serialized info.
		/// </summary>
		/// <param name="info">The information passed to the constructor.</param>
		/// <param name="context">The context for the constructor.</param>
		protected ClassDefinitionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gets serialized object data.
		/// </summary>
		/// <param name="info">The SerializationInfo object to store the object state in.</param>
		/// <param name="context">The StreamingContext to serialize in.</param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No state is written beyond the base class; the validation cache is rebuilt on
			// demand.
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary>
		/// Cache of ClassDefinitionsToValidate keyed by category, ItemType or runtime type. The
		/// field initializer also runs in the serialization constructor, so a deserialized
		/// collection starts with an empty cache.
		/// </summary>
		private Hashtable validateListByCategory = new Hashtable();

		#region System repository item properties...

		/// <summary>
		/// Gets the current Item Type that is handled in this collection.
		/// </summary>
		public override Type ItemType
		{
			get { return typeof(IClassDefinition); }
		}

		/// <summary>
		/// Gets this repository item's name. This name must be unique amonst
		/// RepositoryItems of the same type and region.
		/// </summary>
		public override string Name
		{
			// Name, Guid and ID are constants, so every instance of this collection reports the
			// same identity.
			get { return Constants.ClassDefinitionCollectionName; }
		}

		/// <summary>
		/// Gets this repository item's guid.
		/// </summary>
		public override Guid Guid
		{
			get { return Constants.ClassDefinitionCollectionGuid; }
		}

		/// <summary>
		/// Gets this repository item's unique ID.
		/// </summary>
		public override int ID
		{
			get { return Constants.ClassDefinitionCollectionID; }
		}

		#endregion

		#region Builders and Factories.

		/// <summary>
		/// Creates a new ClassDefinitionBuilder for an non-associated ClassDefinition.
		/// </summary>
		/// <returns>The new IClassDefinitionBuilder.</returns>
		public IClassDefinitionBuilder CreateClassDefinitionBuilder()
		{
			// The builder is bound to this collection's repository but is not yet part of the
			// collection.
			return new ClassDefinitionBuilder(Repository);
		}

		/// <summary>
		/// Creates a builder to be used when items in this collection need to be built.
		/// </summary>
		/// <returns>The new ClassDefinitionBuilder.</returns>
		protected override TimespanElementBuilder CreateTimespanElementBuilder()
		{
			return new ClassDefinitionBuilder(Repository);
		}

		#endregion

		#region Methods to affect changes in the collection.

		/// <summary>
		/// Adds an item to the current version of the collection.
		/// </summary>
		/// <param name="item">The item to be added.</param>
		public override void Add(IRepositoryItem item)
		{
			// The cast selects the typed overload, not this one. An item that is not an
			// IClassDefinition throws InvalidCastException.
			Add((IClassDefinition) item);
		}
		/// <summary>
		/// Removes an item from the current version of the collection.
		/// </summary>
		/// <param name="item">The item to be removed.</param>
		public override void Remove(IRepositoryItem item)
		{
			// The cast selects the typed overload. Other item types throw InvalidCastException.
			Remove((IClassDefinition) item);
		}

		/// <summary>
		/// Replaces an item in the current version of the collection.
		/// </summary>
		/// <param name="oldItem">The old item to be removed.</param>
		/// <param name="newItem">The new item to be added.</param>
		public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem)
		{
			// Both items must be IClassDefinition, or the cast throws before anything is replaced.
			Replace((IClassDefinition) oldItem, (IClassDefinition) newItem);
		}

		/// <summary>
		/// Adds a new definition to the collection.
		/// </summary>
		/// <param name="definition">The definition to be added.</param>
		public void Add(IClassDefinition definition)
		{
			// This clear must stay ahead of the write so no later lookup can reuse a list built
			// from the old set of definitions.
			validateListByCategory.Clear(); // write access invalidates any validation lists.
			AddItem(definition, false);
		}
		/// <summary>
		/// Replaces an old definition with a new definition within the collection.
		/// </summary>
		/// <param name="oldClass">The old definition to be removed.</param>
		/// <param name="newClass">The new definition to be added.</param>
		public void Replace(IClassDefinition oldClass, IClassDefinition newClass)
		{
			validateListByCategory.Clear(); // write access invalidates any validation lists.
			ReplaceItem(oldClass, newClass);
		}
		/// <summary>
		/// Removes an existing definition from the collection.
		/// </summary>
		/// <param name="definition">The definition to be removed.</param>
		public void Remove(IClassDefinition definition)
		{
			validateListByCategory.Clear(); // write access invalidates any validation lists.
			RemoveItem(definition);
		}

		/// <summary>
		/// Delete a version of this item at a specific time.
		/// Removes the item from the collection.
		/// </summary>
		/// <param name="origItem">The unmodified original item. This should ONLY be an item that was found
		/// using the At method.</param>
		/// <param name="endTime">The end time of the item to be deleted.</param>
		/// <returns>The deleted version of the item.</returns>
		public IClassDefinition DeleteAt( IClassDefinition origItem, DateTime endTime )
		{
			return (IClassDefinition) DeleteAt( (ITimespanElement) origItem, endTime );
		}

		/// <summary>
		/// Gets an IClassDefinitionBuilder that can be used to create a new version of an existing ClassDefinition
		/// item "at" a specific point in time.
		/// </summary>
		/// <param name="origItem">The unmodified original item. This should ONLY be an item that was found
		/// using the At method.</param>
		/// <param name="endTime">The end time of the timespan in which the resulting changes are to be
		/// applied.	This time will become the start time in the new item's lifetime. Thus, all items in the 
		/// collection that are created after this time will also be
		/// updated to included the changes made to the new build version of this item.</param>
		/// <returns>An builder that can be used to modify the repository item. The item being returned may
		/// be completely new if the starting time of this
		/// version of the item defined in this collection is beyond the endTime of
		/// the version of the item requested.</returns>
		public IClassDefinitionBuilder ModifyAt( IClassDefinition origItem, DateTime endTime )
		{
			return (IClassDefinitionBuilder) ModifyAt( (ITimespanElement) origItem, endTime );
		}

		#endregion

		#region IClassDefinitionCollection Members
		/// <summary>
		/// Definitions are taken from the version in effect at item.TimeBegin, in collection order.
		/// When none match, an empty array is returned, never null.
		/// </summary>
		public IClassDefinition[] GetRequiredClasses(	IClassedItem item)
		{
			if ( item == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetRequiredClasses", new ArgumentNullException("item"));
			}

			// Find and enumerate all classes that are applicable and required.
			ArrayList list = new ArrayList(Count);
			// Count bounds the list size, so the ArrayList never grows.
			foreach(IClassDefinition definition in At(item.TimeBegin))
			{
				if (definition.IsApplicableTo(item)
					&& definition.Required)
				{
					list.Add(definition);
				}
			}

			// Convert the list to an array that can be returned.
			IClassDefinition[] classes = new IClassDefinition[list.Count];
			list.CopyTo(classes, 0);
			return classes;
		}
		/// <summary>
		/// Same as the item overload, but for a builder that has not yet become an item.
		/// </summary>
		public IClassDefinition[] GetRequiredClasses(	IClassedItemBuilder	builder)
		{
			if ( builder == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetRequiredClasses", new ArgumentNullException("builder"));
			}

			// Find and enumerate all classes that are applicable and required.
			ArrayList list = new ArrayList(Count);
			foreach(IClassDefinition definition in At(builder.TimeBegin))
			{
				if (definition.IsApplicableTo(builder)
					&& definition.Required)
				{
					list.Add(definition);
				}
			}

			// Convert the list to an array that can be returned.
			IClassDefinition[] classes = new IClassDefinition[list.Count];
			list.CopyTo(classes, 0);
			return classes;
		}
		/// <summary>
		/// Availability is a separate test from applicability and ignores Required.
		/// </summary>
		public IClassDefinition[] GetAvailableClasses(	IClassedItemBuilder	builder)
		{
			if ( builder == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetAvailableClasses", new ArgumentNullException("builder"));
			}

			// Find and enumerate all classes that are available.
			ArrayList list = new ArrayList(Count);
			foreach(IClassDefinition definition in At(builder.TimeBegin))
			{
				if (definition.IsAvailableTo(builder))
				{
					list.Add(definition);
				}
			}

			// Convert the list to an array that can be returned.
			IClassDefinition[] classes = new IClassDefinition[list.Count];
			list.CopyTo(classes, 0);
			return classes;
		}
		public IClassDefinition[] GetAvailableClasses(	IClassedItem	item)
		{
			if ( item == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetAvailableClasses", new ArgumentNullException("item"));
			}

			// Find and enumerate all classes that are available.
			ArrayList list = new ArrayList(Count);
			foreach(IClassDefinition definition in At(item.TimeBegin))
			{
				if (definition.IsAvailableTo(item))
				{
					list.Add(definition);
				}
			}

			// Convert the list to an array that can be returned.
			IClassDefinition[] classes = new IClassDefinition[list.Count];
			list.CopyTo(classes, 0);
			return classes;
		}
		public IClassDefinition[] GetApplicableClasses(	IClassedItemBuilder	builder)
		{
			if ( builder == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetApplicableClasses", new ArgumentNullException("builder"));
			}

			// Find and enumerate all classes that are applicable.
			ArrayList list = new ArrayList(Count);
			foreach(IClassDefinition definition in At(builder.TimeBegin))
			{
				if (definition.IsApplicableTo(builder))
				{
					list.Add(definition);
				}
			}

			// Convert the list to an array that can be returned.
			IClassDefinition[] classes = new IClassDefinition[list.Count];
			list.CopyTo(classes, 0);
			return classes;
		}
		public IClassDefinition[] GetApplicableClasses(	IClassedItem	item)
		{
			if ( item == null )
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetApplicableClasses", new ArgumentNullException("item"));
			}

			// Find and enumerate all classes that are applicable.
			ArrayList list = new ArrayList(Count);
			foreach(IClassDefinition definition in At(item.TimeBegin))
			{
				if (definition.IsApplicableTo(item))
				{
					list.Add(definition);
				}
			}

			// Convert the list to an array that can be returned.
			IClassDefinition[] classes = new IClassDefinition[list.Count];
			list.CopyTo(classes, 0);
			return classes;
		}

		public ClassDefinitionsToValidate	GetClassDefinitionsToValidate( IClassedItem item )
		{
			// Use the CategoryKey because we often need to get the same thing multiple times.
			object key = GetCategoryKey(item);

			// Items that map to the same key share one cached list. That list was built from the
			// first item seen for the key. A null item is not checked and fails inside
			// GetCategoryKey with NullReferenceException.
			ClassDefinitionsToValidate list = (ClassDefinitionsToValidate) validateListByCategory[key];
			if ( list == null )
			{
				list = new ClassDefinitionsToValidate(Repository, item);
				validateListByCategory.Add(key, list);
			}
			return list;
		}

		#endregion

		#region Methods to create builders from XML data.
		public IRepositoryItemBuilder[] CreateBuildersFromXml(	string		xmlString,
																bool		lookupIdentity
																)
		{
			List<IRepositoryItemBuilder> list = new List<IRepositoryItemBuilder>();

			System.IO.TextReader textReader = new System.IO.StringReader(xmlString);
			System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(textReader);
			// A document that contains a DTD fails with an XmlException, and no external resource
			// is resolved while reading.
			reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
			reader.XmlResolver = null;

			// Before the first Read the reader is at depth 0. Only non-empty elements at that
			// depth are dispatched. Self-closing elements are skipped, and reading stops at the
			// first end tag at depth 0.
			int depth = reader.Depth;
			while (reader.Read() )
			{
				if ( reader.NodeType == System.Xml.XmlNodeType.EndElement
					&& reader.Depth <= depth )
				{
					break;
				}
				if ( reader.NodeType == System.Xml.XmlNodeType.Element
					&& !reader.IsEmptyElement
					&& reader.Depth == depth )
				{
					if ( reader.LocalName == "ClassDefinitions" )
					{
						ReadClassDefinitions(reader, lookupIdentity, list);
					}
					else if ( reader.LocalName == "ClassDefinition" )
					{
						ReadClassDefinition(reader, lookupIdentity, list);
					}
					else
					{
						throw LogHelper.Throwing(	diagnosticLog,
							log4net.Core.Level.Info,
							"ClassDefinitionCollection",
							"CreateBuildersFromXml",
							new InvalidOperationException( string.Format("Invalid Xml Element '{0}' found on Line '{1}'.", reader.LocalName, reader.LineNumber)));
					}
				}
			}
			reader.Close();

			IRepositoryItemBuilder[] output = list.ToArray();
			return output;
		}
		#endregion

		#region Methods to create ClassComparisonInfo objects.
		/// <summary>
		/// The result groups builders as NewType, then ModifyType, then NoChange, each keeping
		/// input order. A comparison type outside these three is not included in the returned
		/// array.
		/// </summary>
		public IClassComparisonInfo[]	CompareItemBuilders(IRepositoryItemBuilder[] builders )
		{
			// Get the lists of changes for each item.
			Dictionary<ClassComparisonTypeEnum, List<IClassComparisonInfo>> comparisonInfo = new Dictionary<ClassComparisonTypeEnum, List<IClassComparisonInfo>>();
			foreach (IRepositoryItemBuilder builder in builders)
			{
				// Matching to stored definitions is by name only. When no definition has that
				// name, origItem is passed on as null.
				IRepositoryItem origItem = Find(builder.Name);
				IClassComparisonInfo compareInfo = new ClassComparisonInfo(origItem, builder);
				ClassComparisonTypeEnum comparisonType = compareInfo.ComparisonType;
				List<IClassComparisonInfo> comparisonList = null;

				if ( !comparisonInfo.ContainsKey(comparisonType) )
				{
					comparisonList = new List<IClassComparisonInfo>();
					comparisonInfo.Add(comparisonType, comparisonList);
				}
				else
				{
					comparisonList = comparisonInfo[comparisonType];
				}
				comparisonList.Add(compareInfo);
			}

			// The order of the list of builders passed in. We do not need to retain
			// the order per the formats. We expect the caller of this method to determine which items
			// will be changed first.
			List <IClassComparisonInfo>		itemList = new List<IClassComparisonInfo>();
			if ( comparisonInfo.ContainsKey(ClassComparisonTypeEnum.NewType)	)
			{
				itemList.AddRange(comparisonInfo[ClassComparisonTypeEnum.NewType]);
			}
			if ( comparisonInfo.ContainsKey(ClassComparisonTypeEnum.ModifyType)	)
			{
				itemList.AddRange(comparisonInfo[ClassComparisonTypeEnum.ModifyType]);
			}
			if ( comparisonInfo.ContainsKey(ClassComparisonTypeEnum.NoChange)	)
			{
				itemList.AddRange(comparisonInfo[ClassComparisonTypeEnum.NoChange]);
			}
			return itemList.ToArray();
		}

		#endregion

		#region Private methods
		/// <summary>
		/// Unlike the other readers, this loop does not skip empty elements. Self-closing
		/// ClassAttributeDefinition elements are read, and any other element, empty or not, throws.
		/// </summary>
		private void ReadClassAttributeDefinitions(System.Xml.XmlTextReader reader, IClassDefinitionBuilder builder)
		{
			int depth = reader.Depth;
			while (reader.Read() )
			{
				if ( reader.NodeType == System.Xml.XmlNodeType.EndElement
					&& reader.Depth <= depth )
				{
					break;
				}
				if ( reader.NodeType == System.Xml.XmlNodeType.Element )
				{
					if ( reader.LocalName == "ClassAttributeDefinition" )
					{
						ClassAttributeElement element = new ClassAttributeElement(reader);

						// The attribute is added to the builder before the checks below. If one of
						// them throws, the builder still holds this partly filled attribute.
						IClassAttributeDefinitionBuilder newAttribute = builder.ClassAttributeDefinitions.Add();
						newAttribute.Name = element.name;
						newAttribute.Description = element.description;

						newAttribute.ValueType = element.valueType;
						((ClassAttributeDefinitionBuilder) newAttribute).EncodedAttributesData = element.attributes;

						newAttribute.ImageName = element.imageName;
						newAttribute.ImageOpenName = element.imageOpenName;

						// Set the accessor attributes.
						newAttribute.SortIndex = element.GetSortIndex();
						newAttribute.MinimumValue = element.GetMinValue();
						newAttribute.MaximumValue = element.GetMaxValue();
						newAttribute.Required = element.GetRequired();
						newAttribute.ReadOnly = element.GetReadOnly();

						newAttribute.DefaultValue = element.defaultValue;

						// A referenced attribute is only taken when the value type is
						// IClassAttributeDefinition. Otherwise element.classAttributeReference is
						// ignored.
						if ( element.valueType == typeof(IClassAttributeDefinition) )
						{
							newAttribute.ReferencedAttribute = element.classAttributeReference;
						}

						// Every unsupported field found is gathered into one message before
						// throwing. For example, a QuantityType plus a UnitOfMeasure gives
						// "Unsupported Value Type or Attributes: 'QuantityType, UnitOfMeasure'."
						bool attrMistake = false;
						string	attrList = "";
						string attrDelimiter = "";
						if ( !string.IsNullOrEmpty(element.classRef) )
						{
							attrList = attrList + attrDelimiter + "ReferenceClass";
							attrDelimiter = ", ";
							attrMistake = true;
						}
						if ( !string.IsNullOrEmpty(element.quantityType) )
						{
							attrList = attrList + attrDelimiter + "QuantityType";
							attrDelimiter = ", ";
							attrMistake = true;
						}
						if ( !string.IsNullOrEmpty(element.defaultUnitOfMeasure) )
						{
							attrList = attrList + attrDelimiter + "UnitOfMeasure";
							attrDelimiter = ", ";
							attrMistake = true;
						}
						if ( !string.IsNullOrEmpty(element.calculationName) )
						{
							attrList = attrList + attrDelimiter + "CalculationName";
							attrDelimiter = ", ";
							attrMistake = true;
						}
						if ( element.valueType == typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition) )
						{
							attrList = attrList + attrDelimiter + "Calculation Value Type";
							attrDelimiter = ", ";
							attrMistake = true;
						}

						if ( attrMistake )
						{
							throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "ClassDefinitionCollection", "CreateBuildersFromXml",
								new InvalidOperationException( string.Format("Unsupported Value Type or Attributes: '{0}'.", attrList) ));
						}
					}
					else
					{
						throw LogHelper.Throwing(	diagnosticLog,
							log4net.Core.Level.Info,
							"ClassDefinitionCollection",
							"CreateBuildersFromXml",
							new InvalidOperationException( string.Format("Invalid Xml Element '{0}' found on Line '{1}'.", reader.LocalName, reader.LineNumber)));
					}
				}
			}
		}
		private void ReadClassDefinition(	System.Xml.XmlTextReader	reader,
			bool						lookupIdentity,
			List<IRepositoryItemBuilder>		builderList
			)
		{
			IRepositoryItem origItem = null;
			// The attributes must be read now, while the reader is still on the ClassDefinition
			// element. The Read loop below moves it away.
			string key = reader.GetAttribute("Key");
			string name = reader.GetAttribute("Name");
			string description = reader.GetAttribute("Description");
			string required = reader.GetAttribute("Required");
			// Key stands in for a missing or empty Name. If both are missing or empty, the element
			// is rejected.
			if ( string.IsNullOrEmpty(name) )
			{
				name = key;
				if ( string.IsNullOrEmpty(name) )
				{
					throw TransactionReaderException.MissingRequiredAttribute(reader, "Name");
				}
			}

			// This must come before we create the builder because it will try
			// to lookup this item when we create the IClassDefinitions.
			if ( lookupIdentity )
			{
				origItem = Find( name );
			}

			IClassDefinitionBuilder newClass = new ClassDefinitionBuilder( Repository );
			newClass.Name = name;
			// The builder is listed before its children are read, so it appears in document order
			// even though it is filled in afterwards.
			builderList.Add(newClass);

			if ( null != origItem )
			{
				// Reusing the stored ID and Guid ties the builder to the existing definition of
				// the same name rather than a new one.
				newClass.SetIdentity( origItem.ID, origItem.Guid );
			}
			if ( !string.IsNullOrEmpty(description) )
			{
				newClass.Description = description;
			}

			// Convert to Boolean value
			if ( !string.IsNullOrEmpty(required) )
			{
				newClass.Required = ConvertToBool(required);
			}


			int		depth = reader.Depth;
			while (reader.Read() )
			{
				if ( reader.NodeType == System.Xml.XmlNodeType.EndElement
					&& reader.Depth <= depth )
				{
					break;
				}
				// Empty child elements are skipped. Reading ends at this element's own end tag
				// because nested levels are consumed by the called reader.
				if ( reader.NodeType == System.Xml.XmlNodeType.Element
					&& !reader.IsEmptyElement )
				{
					if ( reader.LocalName == "ClassAttributeDefinitions" )
					{
						ReadClassAttributeDefinitions(reader, newClass);
					}
					else
					{
						throw LogHelper.Throwing(	diagnosticLog,
							log4net.Core.Level.Info,
							"ClassDefinitionCollection",
							"CreateBuildersFromXml",
							new InvalidOperationException( string.Format("Invalid Xml Element '{0}' found on Line '{1}'.", reader.LocalName, reader.LineNumber)));
					}
				}
			}
		}
		private void ReadClassDefinitions(	System.Xml.XmlTextReader	reader,
			bool						lookupIdentity,
			List<IRepositoryItemBuilder>		builderList
			)
		{
			int depth = reader.Depth;
			while (reader.Read() )
			{
				if ( reader.NodeType == System.Xml.XmlNodeType.EndElement
					&& reader.Depth <= depth )
				{
					break;
				}
				// An empty <ClassDefinition/> is skipped here and yields no builder.
				if ( reader.NodeType == System.Xml.XmlNodeType.Element
					&& !reader.IsEmptyElement )
				{
					if ( reader.LocalName == "ClassDefinition" )
					{
						ReadClassDefinition(reader, lookupIdentity, builderList);
					}
					else
					{
						throw LogHelper.Throwing(	diagnosticLog,
							log4net.Core.Level.Info,
							"ClassDefinitionCollection",
							"CreateBuildersFromXml",
							new InvalidOperationException( string.Format("Invalid Xml Element '{0}' found on Line '{1}'.", reader.LocalName, reader.LineNumber)));
					}
				}
			}
		}

		/// <summary>
		/// Null or empty gives false. Lower-casing lets "True" parse. Text other than the
		/// XmlConvert boolean forms, such as "yes", throws FormatException.
		/// </summary>
		private bool ConvertToBool(string textValue)
		{
			// Short-circuit evaluation keeps ToLower from running on null.
			return  (null != textValue && textValue.Length > 0)
				&& System.Xml.XmlConvert.ToBoolean(textValue.ToLower());
		}

		/// <summary>
		/// Gets the key to be used as a restriction when finding the appropriate ClassDefinitionsToValidate object. 
		/// </summary>
		/// <param name="item">The ClassedItem being checked.</param>
		/// <returns>The key to be used. This will either be the Category, the Type, or the ClassedItem, depending
		/// on the information currently known about the object.</returns>
		private object	GetCategoryKey(IClassedItem item)
		{
			ICategory	category = null;
			object		categoryKey = null;
			if ( item is TimespanElement )
			{
				TimespanElement	timespanElement = (TimespanElement) item;
				if ( timespanElement.IsCategorized )
				{
					category = timespanElement.ItemCategory;
					if ( null == category )
					{
						categoryKey = item.GetType();
					}
				}
				else
				{
					categoryKey = item.GetType();
				}
			}
			else if ( item is RepositoryItem )
			{
				RepositoryItem	repositoryItem = (RepositoryItem) item;
				if ( repositoryItem.IsCategorized )
				{
					category = repositoryItem.ItemCategory;
					if ( null == category )
					{
						categoryKey = item.GetType();
					}
				}
				else
				{
					categoryKey = item.GetType();
				}
			}
			else
			{
				// This may be the case for special items that are treated as classed items, but are not created
				// off a RepositoryItem base class.
				categoryKey = item.GetType();
			}

			// A category found here always overrides the type key set above. The type key is only
			// kept when the item is categorized but has no category.
			if ( null != category )
			{
				if ( category is ReflectedPropertyCategory )
				{
					ReflectedPropertyCategory		reflectedCategory = (ReflectedPropertyCategory) category;
					object value = reflectedCategory.PropertyValue;

					if ( null != value && !value.Equals(0) )
					{
						categoryKey = category;
					}
					else
					{
						categoryKey = reflectedCategory.ItemType;
					}
				}
				else
				{
					categoryKey = category;
				}
			}

			return categoryKey;
		}
		#endregion

		#region Static declarations (e.g. logging, etc.).
		/// <summary>
		/// diagnosticLog for this class.
		/// </summary>
		private static readonly log4net.ILog		diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassDefinitionCollection));
		#endregion
	}
	#endregion
}
