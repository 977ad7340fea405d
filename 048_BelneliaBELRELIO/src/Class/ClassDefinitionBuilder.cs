using System;
using System.Collections.Generic;
using log4net;
using log4net.Core;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Repository = Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// A ClassDefinitionBuilder is used to construct
	/// instances of ClassDefinitions.  Builders can be retrieved from
	/// the ClassRepository.
	/// </summary>
	public class ClassDefinitionBuilder : ClassedItemBuilder, IClassDefinitionBuilder
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassDefinitionBuilder));
		private static readonly ICategory[] applicableCategoriesNone = new ICategory[0];

		private string imageName = String.Empty;
		private string imageOpenName = String.Empty;
		private bool required;
		private int parentClassID;
		private ClassAttributeDefinitionCollectionBuilder classAttributeDefinitions;
		private ClassAttributeDefinitionCollectionBuilder referenceClassAttributeDefinitions;
		private ICategory[] applicableCategories;

		private int classApplicCatsID;
		private int classAttributeDefinitionsID;

		/// <summary>Initializes a new builder for the repository.</summary>
		/// <param name="repository">Repository the builder belongs to.</param>
		public ClassDefinitionBuilder(IRepository repository) : base(repository)
		{
			required = false;
			imageName = null;
			imageOpenName = null;
			ParentClassID = 0;
			// The default is the single classed-item type category, the one case in CreateIDs that
			// needs no stored ID.
			applicableCategories = new ICategory[] { ClassRepository.ClassedItemCategory };
			classApplicCatsID = 0;
			classAttributeDefinitionsID = 0;
			classAttributeDefinitions = new ClassAttributeDefinitionCollectionBuilder(this);
		}

		/// <summary>
		/// Initializes the builder from another builder.
		/// </summary>
		/// <param name="source">Copy from.</param>
		public ClassDefinitionBuilder(ClassDefinitionBuilder source) : base(source)
		{
			this.parentClassID = source.parentClassID;
			this.required = source.required;
			this.imageName = source.imageName;
			this.imageOpenName = source.imageOpenName;
			// This goes through the property getter, which returns a clone, so the two builders
			// never share one array.
			this.applicableCategories = source.ApplicableCategories;
			this.classApplicCatsID = source.classApplicCatsID;
			this.classAttributeDefinitionsID = source.classAttributeDefinitionsID;
			// The attribute collection is built from the source builder rather than shared, so
			// changes made to one builder's map do not show in the other.
			this.classAttributeDefinitions = new ClassAttributeDefinitionCollectionBuilder(source);
		}

		/// <summary>Copy the contents of this builder to a new instance, which is returned.</summary>
		/// <returns>The new builder.</returns>
		public override ITimespanElementBuilder Clone()
		{
			return new ClassDefinitionBuilder(this);
		}

		/// <summary>
		/// Initializes all fields in the builder to their default
		/// values.  This method overrides the base class method.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			required = false;
			imageName = null;
			imageOpenName = null;
			ParentClassID = 0;
			applicableCategories = new ICategory[] { ClassRepository.ClassedItemCategory };
			classApplicCatsID = 0;
			classAttributeDefinitionsID = 0;
			classAttributeDefinitions.Clear();
		}

		/// <summary>
		/// Prepares the builder to modify the item.  The attribute definitions ID
		/// is reset when the item's full attribute map check succeeds.
		/// </summary>
		/// <param name="item">Class definition being modified.</param>
		/// <param name="modifyTime">Time of the modification.</param>
		/// <param name="timesFixed">Whether the times are fixed.</param>
		/// <returns>This builder.</returns>
		protected override ITimespanElementBuilder ModifyAt(ITimespanElement item, DateTime modifyTime, bool timesFixed)
		{
            // The check runs before the base call because the base modify may change the item's
            // state. When it succeeds, the attribute definitions ID is cleared so CreateIDs makes
            // a new one.
            bool destinationFAM = ((ClassDefinition)item).FullAttributeMapCheck();
			base.ModifyAt(item, modifyTime, timesFixed);

            if (destinationFAM)
            {
                classAttributeDefinitionsID = 0;
            }

			return this;
		}

		/// <summary>
		/// Get the type of object created by the Create method.
		/// </summary>
		public override Type CreatedType { get { return typeof(IClassDefinition); } }

		/// <summary>
		/// Because ClassDefinitions are always considered
		/// to begin at time 1/2/1970
		/// </summary>
		/// <param name="beginTime"> beginTime to apply adjusted to.</param>
		/// <returns>Time adjustment of Date 1/2/1970.</returns>
		public override DateTime AdjustTimeBegin(DateTime beginTime)
		{
			// The begin time given is ignored; every class definition starts at 1970-01-02.
			return new DateTime(1970, 1, 2);
		}

		/// <summary>
		/// Returns the end time unchanged if it equals the begin time,
		/// otherwise the maximum time.
		/// </summary>
		/// <param name="endTime"> endTime to apply adjusted to.</param>
		/// <returns>Time adjusted from EndTime parameter.</returns>
		public override DateTime AdjustTimeEnd(DateTime endTime)
		{
			// A zero-length span, where the end equals the begin, is kept; any other end is
			// stretched to DateTime.MaxValue, so a definition never expires.
			if( endTime == TimeBegin )
				return endTime;
			return DateTime.MaxValue;
		}

		/// <summary>
		/// Return the LifetimeBegin of the item.
		/// </summary>
		/// <param name="item"> Item to use for time.</param>
		/// <param name="modifyTime"> Time to use if item was not passed.</param>
		/// <returns>Time item LifetimeBegin time else modifyTime.</returns>
		protected override DateTime ValidateItemTime(ITimespanElement item, DateTime modifyTime)
		{
			// An existing item keeps its lifetime begin; the modify time is used only when there
			// is no item.
			if( item != null )
				return item.LifetimeBegin;
			return modifyTime;
		}

		/// <summary>
		/// Create a new instance of the class represented by this builder.
		/// </summary>
		/// <returns>The class definition.</returns>
		public IClassDefinition CreateClassDefinition()
		{
			return (IClassDefinition)Create();
		}

		/// <summary>
		/// Creates a new instance of a ClassDefinition.
		/// </summary>
		/// <param name="timespan">Timespan of ClassDefinition.</param>
		/// <param name="builder">Builder to create the class with.</param>
		/// <returns>The newly created ClassDefintion.</returns>
		public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
		{
			ClassDefinition cl = new ClassDefinition(timespan, (IClassDefinitionBuilder)builder);
			return cl;
		}

		/// <summary>
		/// Reads the initial values and sets up the reference attribute definitions.
		/// </summary>
		/// <param name="valueList">ValueList mapping names to values.</param>
		protected override void GetInitialValues(Dictionary<string, object> valueList)
		{
			base.GetInitialValues (valueList);

			// Built from the same builder instance as the main collection, this gives a reference
			// set of the definitions as they stood after the initial values were read.
			referenceClassAttributeDefinitions = new ClassAttributeDefinitionCollectionBuilder(classAttributeDefinitions.ClassDefinitionBuilderInstance);
		}


        /// <summary>
        /// Clears the lists that hold the timedData( attribute Map)
        /// </summary>
        public override void ClearTimedData()
        {
            base.ClearTimedData();
            required = false;
            imageName = null;
            imageOpenName = null;
            ParentClassID = 0;
            applicableCategories = new ICategory[] { ClassRepository.ClassedItemCategory };
            classApplicCatsID = 0;
            classAttributeDefinitionsID = 0;
            classAttributeDefinitions.Clear();
        }
        /// <summary>
        /// Copies the identity into this builder.
        /// </summary>
        public override void Copy(IIdentity identity)
		{
			InternalCopy(identity,false);
		}

        /// <summary>
        /// Copies the identity into this builder for creating a new entity.
        /// </summary>
        /// <param name="identity">Identity to copy from.</param>
        public override void CopyNew(IIdentity identity)
        {
            InternalCopy(identity,true);
        }

        /// <summary>
        /// The copy flag is passed to the attribute collection builder so it can tell copying for a
        /// new entity from copying for modification. Identities that are not class definitions only
        /// get the base copy, and the class fields keep their earlier values.
        /// </summary>
        protected void InternalCopy(IIdentity identity, bool copy)
        {
            base.Copy(identity);
            if (identity is IClassDefinition)
            {
                IClassDefinition icl = (IClassDefinition)identity;

                classAttributeDefinitions = new ClassAttributeDefinitionCollectionBuilder(this, (icl), copy);
                // The array is cloned so later changes to this builder's categories cannot alter
                // the source definition's array.
                applicableCategories = (ICategory[])icl.ApplicableCategories.Clone();

                required = icl.Required;
                imageName = icl.ImageName;
                imageOpenName = icl.ImageOpenName;
                parentClassID = icl.ParentClassID;
            }
        }


		/// <summary>
		/// A copied element must not share the source's stored collections, so both IDs are cleared
		/// and CreateIDs makes new ones.
		/// </summary>
		protected override void CopiedElementInitialize()
		{
			base.CopiedElementInitialize();
			classAttributeDefinitionsID = 0;
			classApplicCatsID = 0;
		}


		/// <summary>
		/// Gets the builder's ClassAttributeDefinitionCollection.
		/// </summary>
		public IClassAttributeDefinitionCollectionBuilder ClassAttributeDefinitions
		{
			get { return classAttributeDefinitions; }
		}

		/// <summary>
		/// Gets the builder's ReferenceClassAttributeDefinitionCollection.
		/// </summary>
		public IClassAttributeDefinitionCollectionBuilder ReferenceClassAttributeDefinitions
		{
			get { return referenceClassAttributeDefinitions; }
		}

		/// <summary>
		/// Makes IDs for ApplicableCategories and ClassAttributeDefs if they need to be made.
		/// </summary>
		protected override void CreateIDs()
		{
			base.CreateIDs();

			// An ID is made only for a non-empty list that is not the single default type category
			// covering classed items. So a builder left at its default categories never gets an
			// ID, and an empty list never gets one either.
			if( classApplicCatsID == 0 && applicableCategories.Length != 0 ) {
				if( applicableCategories.Length != 1 
					|| !( applicableCategories[0] is Repository.ITypeCategory ) 
					|| !( (Repository.ITypeCategory)applicableCategories[0] ).ItemType.IsAssignableFrom(typeof(IClassedItem)) ) {
					classApplicCatsID = CreateID(typeof(ICategory));
				}
			}

			// An empty attribute map gets no ID. Every map change resets the ID to 0, so a new one
			// is made on the next create.
			if( classAttributeDefinitionsID == 0 && classAttributeDefinitions.Count > 0 ) {
				classAttributeDefinitionsID = CreateID(typeof(IClassAttributeDefinitionCollection));
			}
		}

		/// <summary>
		/// Gets or sets the ID of the definition this ClassDefinition
		/// inherits from.
		/// </summary>
		public int ParentClassID
		{
			get { return parentClassID; }
			set { parentClassID = value; }
		}

		/// <summary>
		/// Gets or sets the parent ClassDefinition.  If the
		/// value returned is null, the class has no parent.
		/// Setting this property will not affect an existing
		/// instance of the ClassDefinition until that instance
		/// is modified.
		/// </summary>
		public IClassDefinition ParentClass
		{
			get
			{
				// Zero and negative IDs both mean no parent, so no lookup is done for them.
				if( parentClassID <= 0 )
					return null;
				return (IClassDefinition)Find(typeof(IClassDefinition), parentClassID);
			}
			set
			{
				// A null value throws here; to clear the parent, set ParentClassID to 0 instead.
				parentClassID = value.ID;
			}
		}
        /// <summary>
        /// Gets the view definition class; always null.  Setting this
        /// property has no effect.
        /// </summary>
        public IClassDefinition ViewDefinitionClass
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public bool Required
        {
			get { return required; }
			set { required = value; }
		}

		public string ImageName
		{
			get { return imageName; }
			set { imageName = value; }
		}

		public string ImageOpenName
		{
			get { return imageOpenName; }
			set { imageOpenName = value; }
		}

		public int ClassApplicCatsID
		{
			get { return classApplicCatsID; }
			set { classApplicCatsID = value; }
		}

		public int ClassAttributeDefinitionsID
		{
			get { return classAttributeDefinitionsID; }
			set { classAttributeDefinitionsID = value; }
		}

		/// <summary>
		/// Clears the attribute map and resets its ID.
		/// </summary>
		public void ClearMap()
		{
			if( classAttributeDefinitions != null )
				classAttributeDefinitions.Clear();
			classAttributeDefinitionsID = 0;
		}

		/// <summary>
		/// Add a map entry to the ClassAttributeMap.  Completed by collection.
		/// </summary>
		/// <param name="classDefinitionID">ClassDefinitionID to Add.</param>
		/// <param name="classAttributeDefinitionID">ClassAttributeDefinitionID to Add.</param>
		/// <param name="parentClassID">ParentClassID to Add.</param>
		/// <param name="embeddedClassID">EmbeddedClassID to Add.</param>
		/// <param name="valueType">Value type to Add.</param>
		/// <param name="uniqueID">unique ID to associate with value type.</param>

		public void AddMapEntry( int classDefinitionID, int classAttributeDefinitionID, int parentClassID, int embeddedClassID, Type valueType, int uniqueID )
		{
			// The entry is handed to the collection builder, which completes it. The map ID is
			// cleared only after a successful add.
			if( classAttributeDefinitions != null ) {
				classAttributeDefinitions.AddMapEntry( classDefinitionID, classAttributeDefinitionID, parentClassID, embeddedClassID, valueType, uniqueID );
			} else {
				throw LogHelper.Throwing( diagnosticLog, Level.Info, null, "AddMapEntry", new InvalidOperationException("ClassAttributeDefinitions is null."));
			}

			classAttributeDefinitionsID = 0;
		}

		/// <summary>
		/// Remove an entry in the attribute map.
		/// </summary>
		/// <param name="uniqueID">The unique ID of the entry to be removed.</param>
		public void RemoveMapEntry(int uniqueID)
		{
			// With no collection the removal does nothing, but the ID is still cleared.
			if( classAttributeDefinitions != null )
				classAttributeDefinitions.RemoveMapEntry(uniqueID);

			classAttributeDefinitionsID = 0;
		}

		/// <summary>
		/// Gets the ClassAttributeMap instance.
		/// </summary>
		public Class.ClassAttributeMap ClassAttributeMapInstance
		{
			get
			{
				if( classAttributeDefinitions != null )
					return classAttributeDefinitions.ClassAttributeMapInstance;
				return null;
			}
		}

		/// <summary>
		/// Gets the ClassAttributeMap for the ClassDefinition
		/// being built.
		/// </summary>
		public IClassAttributeMap ClassAttributeMap
		{
			get { return ClassAttributeMapInstance; }
		}

		/// <summary>
		/// Gets or sets all the ICategories to which the constructed ClassDefinitions
		/// will apply.
		/// </summary>
		public ICategory[] ApplicableCategories
		{
			// A copy is returned so callers cannot change the builder's categories without the ID
			// being reset.
			get { return (ICategory[])applicableCategories.Clone(); }
			set
			{
				// Null restores the default single classed-item category instead of an empty list.
				// An empty array is kept as given, and CreateIDs makes no ID for it.
				if( value == null ) {
					applicableCategories = new ICategory[] { ClassRepository.ClassedItemCategory };
				} else {
					for( int i=0; i < value.Length; i++ ) {
						if( value[i] == null ) {
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ApplicableCategories",
								new ArgumentException("element of value may not contain null", "value"));
						}
					}
					// The array is validated before anything is assigned, so a null element leaves
					// the old categories in place.
					applicableCategories = (ICategory[])value.Clone();
				}
				classApplicCatsID = 0;
			}
		}

		/// <summary>
		/// Sets a single applicable category; null restores the default category.
		/// </summary>
		public ICategory ApplicableCategory
		{
			set {
				if( value != null ) {
					applicableCategories = new ICategory[] { value };
				} else {
					applicableCategories = new ICategory[] { ClassRepository.ClassedItemCategory };
				}
				classApplicCatsID = 0;
			}
		}

		/// <summary>
		/// Sets the ApplicableCategories property to the categories
		/// provided.
		/// </summary>
		/// <param name="categories">List of categories applicable.</param>
		public void SetApplicableCategories(System.Collections.IList categories)
		{
			if( categories != null ) {
				// Unlike the ApplicableCategories setter, the field is replaced before validation,
				// so a null element throws after the old categories are already overwritten, and
				// classApplicCatsID is not reset.
				applicableCategories = new ICategory[categories.Count];
				categories.CopyTo(applicableCategories, 0);
				for( int i=0; i < applicableCategories.Length; i++ ) {
					if( applicableCategories[i] == null ) {
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetApplicableCategories",
							new ArgumentException("element of categories may not contain null", "categories"));
					}
				}
			} else {
				applicableCategories = new ICategory[] { ClassRepository.ClassedItemCategory };
			}
			classApplicCatsID = 0;
		}

		/// <summary>
		/// Check the provided ID and throw an exception if necessary.
		/// </summary>
		/// <param name="id">ID to check.</param>
		public void CheckIfInvalidID( int id )
		{
			CheckInvalidID( id );
		}

		/// <summary>Return the int values comprising the specified category.</summary>
		/// <param name="componentSvcs">Context to use.</param>
		/// <param name="category">ICategory to expand.</param>
		/// <returns>int[0] - ComponentID, int[1] - CollectionID,
		/// string[2] - PropertyName, string[3] - PropertyValue.</returns>
		public static object[] ExpandCategory( IComponentServices componentSvcs, ICategory category )
		{
			return ExpandCategory(componentSvcs.IdentifierConverter, category);
		}

		/// <summary>Return the int values comprising the specified category.</summary>
		/// <param name="identifierConverter">Converter to use.</param>
		/// <param name="category">ICategory to expand.</param>
		/// <returns>int[0] - ComponentID, int[1] - CollectionID,
		/// string[2] - PropertyName, string[3] - PropertyValue.</returns>
		public static object[] ExpandCategory( IIdentifierConverter identifierConverter, ICategory category )
		{
			// The slots are ComponentID, CollectionID, PropertyName and PropertyValue; a category
			// of any other kind returns these defaults unchanged, 0, 0, "", "".
			object[] values = new object[]{0, 0, "", ""};

			if( category is Repository.ITypeCategory ) {
				Repository.ITypeCategory typeCategory = (Repository.ITypeCategory)category;
				// INoItems is checked first and written as 130000/-1, the pair CreateCategory maps
				// back to NoItemCategory.
				if( typeCategory.ItemType.Equals(typeof(INoItems)) ) {
					values[0] = 130000;
					values[1] = -1;
				} else if( !typeCategory.ItemType.IsAssignableFrom(typeof(IClassedItem)) && identifierConverter != null ) {
					int[] ids = identifierConverter.ConvertType( typeCategory.ItemType );
					if( ids != null ) {
						values[0] = ids[0];
						values[1] = ids[1];
					}
				}
			} else if( category is Repository.IReflectedPropertyCategory ) {
				Repository.IReflectedPropertyCategory refPropCat = (Repository.IReflectedPropertyCategory)category;
				if( identifierConverter != null ) {
					int[] ids = identifierConverter.ConvertType( refPropCat.ItemType );
					if( ids != null ) {
						values[0] = ids[0];
						values[1] = ids[1];
					}
				}
				// The property name is written even when the converter is null or gives no ids;
				// with ids still 0/0, CreateCategory returns the default and drops the name.
				values[2] = refPropCat.PropertyName;
				if( refPropCat.PropertyValue != null ) {
					values[3] = refPropCat.PropertyValue.ToString();
				}
			} else if( category is Repository.UnrecognizedCategory ) {
				Repository.UnrecognizedCategory unrecCat = (Repository.UnrecognizedCategory)category;
				values[0] = unrecCat.ComponentID;
				values[1] = unrecCat.CollectionID;
				values[2] = unrecCat.PropertyName;
				if( unrecCat.PropertyValue != null ) {
					values[3] = unrecCat.PropertyValue.ToString();
				}
			}

			return values;
		}

		/// <summary>Attempts to create a category from the
		/// parameters.  Returns the default category if componentID,
		/// or collectionID are 0.</summary>
		/// <param name="converter">IdentifierConverter to use for
		/// recall better.  Not used to create new entries.</param>
		/// <param name="componentID">ComponentID part of category being persisted.</param>
		/// <param name="collectionID">Collection ID part of category being persisted.</param>
		/// <param name="propertyName">Name of primary propety.</param>
		/// <param name="propertyValue">string value that describes value of primary property.</param>
		/// <param name="defaultCategory">Default category to use if componentID or collectionID is 0.</param>
		/// <returns>A category that describes the persisted category.</returns>
		public static ICategory CreateCategory( IIdentifierConverter converter, int componentID, int collectionID, string propertyName, string propertyValue, ICategory defaultCategory )
		{
			// Both strings are trimmed before the zero check, so a null propertyName or
			// propertyValue throws even when the default category would have been returned.
			string trimmedName  = propertyName.Trim();
			string trimmedValue = propertyValue.Trim();
			// The zero check comes before the 130000/-1 check, so a pair where either part is 0
			// always yields the default category, even when it is null.
			if( componentID ==0 || collectionID == 0 ) {
				return defaultCategory;
			}else if( componentID == 130000 && collectionID == -1 ) {
				return ClassRepository.NoItemCategory; 	// this is a place holder for if no categories, will not be applicable to
				//				anything since type is Belnelia.Enterprise.INoItems.
			}else if( converter == null ) {
				return new Repository.UnrecognizedCategory(componentID,
														collectionID,
														propertyName,
														propertyValue);
			}else {
				Type type = converter.ConvertType( componentID, collectionID );
				if( type == null ) {
					return new Repository.UnrecognizedCategory(componentID,
															collectionID,
															propertyName,
															propertyValue);
				}else if( trimmedName.Length == 0 || trimmedValue.Length == 0 ) {
					return new Repository.TypeCategory(null,	// name
													type);
				}else {
					// If the reflected property category cannot be built from the trimmed name and
					// value, the exception is swallowed and control falls through to the
					// UnrecognizedCategory below, so this method never throws for a bad property
					// value.
					try {
						return new Repository.ReflectedPropertyCategory(null,		// name
																	type,
																	trimmedName,
																	trimmedValue);
					}catch{
					}
				}
			}

			return new Repository.UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);
		}
	
		/// <summary>
		/// Create an category.
		/// </summary>
		/// <param name="converter">Converter to use.</param>
		/// <param name="categories">Categories to associate.</param>
		/// <param name="componentID">Component to associate.</param>
		/// <param name="collectionID">Collection to associate.</param>
		/// <param name="propertyName">Name of property to associate.</param>
		/// <param name="propertyValue">Value of property to associate.</param>
		/// <param name="defaultCategory">Category to use if componentID or collectionID is 0.</param>
		/// <returns>ICategory if available.</returns>

		public static ICategory CreateCategory( IIdentifierConverter converter, System.Collections.ICollection categories, int componentID, int collectionID, string propertyName, string propertyValue, ICategory defaultCategory )
		{
			string trimmedName  = propertyName.Trim();
			string trimmedValue = propertyValue.Trim();
			if( componentID==0 || collectionID==0 ) {
				return defaultCategory;
			}else if( componentID == 130000 
					&& collectionID == -1 ) {
				return ClassRepository.NoItemCategory; // this is a place holder for if no categories, will not be applicable to
				//				anything since type is Belnelia.Enterprise.INoItems.
			}else if( converter == null ) {
				return new Repository.UnrecognizedCategory(componentID,
														collectionID,
														propertyName,
														propertyValue);
			}else {
				Type type = converter.ConvertType( componentID, collectionID );
				if( type == null ) {
					return new Repository.UnrecognizedCategory(componentID,
															collectionID,
															propertyName,
															propertyValue);
				} else if( trimmedName.Length == 0 || trimmedValue.Length == 0 ) {
					// returns the first type category in the collection whose
					// type matches or is assignable from the type, otherwise
					// a new type category
					foreach( ICategory cat in categories ) {
						if( cat is Repository.ITypeCategory ) {
							Repository.ITypeCategory typeCat = (Repository.ITypeCategory)cat;
							if( typeCat.ItemType == type ) {
								return typeCat;
							}else if( typeCat.ItemType != typeof(IIdentity) 
									&& typeCat.ItemType.IsAssignableFrom(type) ) {
								return typeCat;
							}
						}
					}
					return new Repository.TypeCategory(null,	// name
														type);
				}else {
					// Matches on type, name and the string form of the value, compared against the
					// trimmed input; a category in the collection with a null PropertyValue throws
					// here.
					foreach( ICategory cat in categories ) {
						if( cat is Repository.IReflectedPropertyCategory ) {
							Repository.IReflectedPropertyCategory reflectedCat = (Repository.IReflectedPropertyCategory)cat;
							if( reflectedCat.ItemType == type
									&& reflectedCat.PropertyName == trimmedName
									&& ( reflectedCat.PropertyValue ).ToString() == trimmedValue ) {
								return reflectedCat;
							}
						}
					}
					try {
						return new Repository.ReflectedPropertyCategory(null,		// name
																	type,
																	trimmedName,
																	trimmedValue);
					}catch{
					}
				}
			}

			return new Repository.UnrecognizedCategory(componentID, collectionID, propertyName, propertyValue);
		}

	}
}
