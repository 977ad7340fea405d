using System;
using System.Collections;
using System.Data;
using System.Reflection;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Builds hierarchy definitions.
	/// </summary>
	public sealed class HierarchyLevelDefinitionBuilder : AttributedItemBuilder, IHierarchyLevelDefinitionBuilder
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyLevelDefinitionBuilder));
		/// <summary>
		/// Throwing returns the exception after logging it, so the caller still throws; a null
		/// repository is rejected here because Parents looks levels up through it.
		/// </summary>
		public HierarchyLevelDefinitionBuilder(HierarchyRepository repo) : base (repo)
		{
			if (repo == null)
				throw (LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("repo")));
			this.hierarchyRepository = repo;
		}

		/// <summary>
		/// Copy constructor: the parent ID and content type lists are copied into this builder's
		/// own lists, so changes to the copy never reach the source's lists.
		/// </summary>
		public HierarchyLevelDefinitionBuilder(HierarchyLevelDefinitionBuilder source)
			: base(source)
		{
			this.hierarchyRepository = source.hierarchyRepository;
			this.isComplexLevel = source.IsComplexLevel;
			this.parentIDs.AddRange(source.ParentIDs);
			this.contentTypes.AddRange(source.contentTypes);
			// Rebuilds convertedContentTypes from the copied list, so a clone has its reflected
			// property categories converted before ContentTypes is first read.
			this.ConvertContentTypes(this.contentTypes);
			this.imageName = source.imageName;
			this.imageOpenName = source.imageOpenName;

			// Keeping the source's keys makes the clone reuse the same parent and content type
			// rows; they stay until a later edit resets them to zero.
			this.fkParentIDs = source.fkParentIDs;
			this.fkContentTypes = source.fkContentTypes;
		}

		protected override void CopiedElementInitialize()
		{
			base.CopiedElementInitialize ();
			//
			// Keep the isComplexLevel property - it should be copied when Copied.
			// Keep the contentTypes collection and the imageName properties.
			// Clear foreign key
			//
			fkParentIDs = 0;
			// Zero means no key, so CreateIDs allocates new parent and content type keys for the
			// copy instead of sharing the original's rows.
			fkContentTypes = 0;

			//
			// If this is not a complex level then we should clear the parentIDs property, 
			//   otherwise the Level will be complex.
			//
			if (!isComplexLevel)
				{
					// A complex level keeps its parents; a simple level's parents are cleared
					// here.
					parentIDs.Clear ();
				}
		}

		public override void Copy(IIdentity initialState)
		{
			base.Copy (initialState);
			if (initialState is IHierarchyLevelDefinition)
			{
				IHierarchyLevelDefinition level = (IHierarchyLevelDefinition) initialState;
				this.isComplexLevel = level.IsComplexLevel;
                // AddRange appends, so parents and content types already in this builder stay; a
                // duplicate ID can end up twice.
                this.parentIDs.AddRange(level.ParentIDs);
                this.contentTypes.AddRange(level.ContentTypes);
                this.imageName = level.ImageName;
				this.imageOpenName = level.ImageOpenName;
                // Direct cast: Copy throws InvalidCastException if the level implements
                // IHierarchyLevelDefinition but is not a HierarchyLevelDefinition.
                this.fkParentIDs = ((HierarchyLevelDefinition)level).fKeyParentIDs;
				this.fkContentTypes = ((HierarchyLevelDefinition)level).fKeyContentTypes;
			}
		}
		public int fKeyParentIDs
		{
			get { return fkParentIDs; }
			set { fkParentIDs = value; }
		}
		public int fKeyContentTypes
		{
			get { return fkContentTypes; }
			set { fkContentTypes = value; }
		}
		public override Type CreatedType { get { return typeof (IHierarchyLevelDefinition); } }
		
		public IHierarchyLevelDefinition[] Parents 
		{ 
			get 
			{
				IHierarchyLevelDefinition _parent;
				ArrayList parentList = new ArrayList();
				// Parent IDs with no matching level in the repository are skipped, so Parents can
				// be shorter than ParentIDs.
				foreach (int parentID in parentIDs)
				{
					_parent = (IHierarchyLevelDefinition)hierarchyRepository.Levels.Find(parentID);
					if (_parent != null)
					{
						parentList.Add(_parent);
					}
				}
				return (IHierarchyLevelDefinition[])parentList.ToArray(typeof(IHierarchyLevelDefinition));
			}
		}
		public int[] ParentIDs { get { return (int[]) parentIDs.ToArray(typeof(int)); } }
		/// <summary>
		/// Any change to the parent list resets the key to zero so that CreateIDs allocates a new
		/// one for the changed set.
		/// </summary>
		public void AddParentID(int parentID) { parentIDs.Add(parentID); fkParentIDs = 0; }
		public void AddParent(IHierarchyLevelDefinition parent) { parentIDs.Add(parent.ID); fkParentIDs = 0; } 
		public void ClearParentsList() { parentIDs.Clear(); fkParentIDs = 0; }
	
		public bool IsComplexLevel
		{
			get { return this.isComplexLevel; }
			// One way only: false can become true, and true can only be set again to true. Setting
			// false on a complex level throws InvalidOperationException.
			set
			{ 
				//
				// If we're going from simple to complex level then set it.
				//
				if (!isComplexLevel)
				{
					isComplexLevel = value;
				}
					//
					// Else if we're going from complex to simple level then throw an exception
					//
				else if (isComplexLevel != value)
				{
					throw (LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "IsComplexLevel", new InvalidOperationException("IsComplexLevel can not be set to 'false' after it has been set to 'true'.")));
				}
					//
					// Else it is the same. Don't do anything.
					//
			}
		}

		public ICategory[] ContentTypes 
		{ 
			get 
			{
				// contentTypes is set at construction and is never set to null here, so in
				// practice the else branch runs.
				if (contentTypes == null)
				{
					// contentTypes is null, so return whatever is in convertedContentTypes, if it's nonnull
					if (convertedContentTypes != null)
					{
						int k = 0;
						ICategory[] result = new ICategory[convertedContentTypes.Length];
						foreach (ICategory category in convertedContentTypes)
						{
							if (category is IReflectedPropertyCategory)
							{
								// The direct cast assumes QueryProcessor is a HierarchyRepository;
								// any other processor throws InvalidCastException.
								result[k] = ((HierarchyRepository)this.QueryProcessor).ConvertReflectedPropertyCategory ((IReflectedPropertyCategory)category);
							}
							else
							{
								result[k] = category;
							}
							k++;
						}
						convertedContentTypes = result;
					}
					else
					{
						convertedContentTypes = new ICategory[0];
					}
				}
				else
				{
					// Every read converts again from contentTypes, so categories added after the
					// last read are included.
					convertedContentTypes = (ICategory[])contentTypes.ToArray(typeof(ICategory));
                    int k = 0;
					ICategory[] result = new ICategory[convertedContentTypes.Length];
					foreach (ICategory category in convertedContentTypes)
					{
						if (category is IReflectedPropertyCategory)
						{
							result[k] = ((HierarchyRepository)this.QueryProcessor).ConvertReflectedPropertyCategory ((IReflectedPropertyCategory)category);
						}
						else
						{
							result[k] = category;
						}
						k++;
					}
					convertedContentTypes = result;
				}
				// A clone is returned so callers cannot change the cached array.
				return (ICategory[])convertedContentTypes.Clone();
			}
		}
		
		/// <summary>
		/// Resetting the key makes the changed content type set get a new key in CreateIDs.
		/// </summary>
		public void AddContentType(ICategory category) { contentTypes.Add(category); fkContentTypes = 0; } 
		public void ClearContentTypes() { contentTypes.Clear(); fkContentTypes = 0; }
		
		public string ImageName { get { return imageName; } set { imageName = value; } }
		public string ImageOpenName {get { return imageOpenName; } set { imageOpenName = value; } }

		public override ITimespanElementBuilder Clone() { return new HierarchyLevelDefinitionBuilder(this); }
		public IHierarchyLevelDefinition CreateHierarchyLevelDefinition() { return (IHierarchyLevelDefinition) Create(); }

		public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
		{
			return new HierarchyLevelDefinition(timespan, (IHierarchyLevelDefinitionBuilder)builder);
		}

		#region Element builder

		protected override void CreateIDs()
		{
			base.CreateIDs();
			// A key is allocated only when none exists and the list is not empty; an empty list
			// keeps the key at zero.
			if ((fkParentIDs == 0) && (parentIDs.Count > 0))
			{
				this.fkParentIDs = CreateID(typeof(IHierarchyLevelParents));
			}
			if ((fkContentTypes == 0) && (contentTypes.Count > 0))
			{
				this.fkContentTypes = CreateID(typeof(IHierarchyLevelContentType));
			}
		}
	
		#endregion

		#region Private members

		private readonly HierarchyRepository hierarchyRepository ;
		private bool	isComplexLevel		= false;
		private ArrayList parentIDs			= new ArrayList();
		private ArrayList contentTypes		= new ArrayList();
		private	ICategory[]	convertedContentTypes;
		private	string	imageName			= string.Empty;
		private string	imageOpenName		= string.Empty;
		private int fkParentIDs				= 0;
		private int fkContentTypes			= 0;

		#region Queryable properties
		public override void ClearTimedData()
		{
			base.ClearTimedData ();
			isComplexLevel = false;
			parentIDs.Clear ();
			contentTypes.Clear ();
			// Image names become null here, not string.Empty as at construction; readers must
			// handle both.
			imageName = null;
			imageOpenName = null;

			fKeyParentIDs = 0;
			fkContentTypes = 0;
		}
		public override void FillDataRows(DataTable dataTable, IEnumerable items)
		{
			foreach (IRepositoryItem item in items)
			{
				if (item is HierarchyLevelDefinition)
				{
					DataRow row = dataTable.NewRow ();
					((TimespanElement)(HierarchyLevelDefinition)item).FillDataRow (row);
					dataTable.Rows.Add (row);
				}
			}
		}

		public override void CreateDataTable(DataTable dataTable, IQuery query)
		{
			base.CreateDataTable (dataTable, query);
			dataTable.Columns.Add (new DataColumn("ParentID", typeof(Int32)));
		}

		#region ClassFactory methods
		public static ICategory CreateCategory (IIdentifierConverter converter,ICollection categories,
			int componentID,int collectionID,string propertyName,string propertyValue,ICategory defaultCategory)
		{
			// Trim throws NullReferenceException on a null name or value, and it runs before the
			// zero ID check.
			string localpropertyName = propertyName.Trim ();
			string localpropertyValue = propertyValue.Trim ();
			// A zero component or collection ID means no content type, so the caller's default is
			// returned.
			if (componentID == 0 || collectionID == 0)
			{
				// could be an empty string for a folder; return defaultCategory
				return defaultCategory;
			}
			if (converter == null)
			{
				//
				// If the converter is null, then we can't do anything - return an unrecognized category.
				//
				return new UnrecognizedCategory (componentID,collectionID,propertyName,propertyValue);
			}

			Type type = converter.ConvertType (componentID,collectionID);
			if (type == null)
			{
				return new UnrecognizedCategory (componentID,collectionID,propertyName,propertyValue);
			}
			else
			{
				// With no classifier name or value the category covers the whole type. An existing
				// TypeCategory is reused when it matches the type exactly, or when it is a base
				// type other than IIdentity.
				if (localpropertyName.Length == 0 || localpropertyValue.Length == 0)
				{
					//
					// Create or find existing TypeCategory for this type
					//
					foreach (ICategory category in categories)
					{
						if (!(category is ITypeCategory))
						{
							continue;
						}
						ITypeCategory typeCategory = (ITypeCategory) category;
						if (typeCategory.ItemType == type)
						{
							return typeCategory;
						}
						if (typeCategory.ItemType != typeof (IIdentity) && typeCategory.ItemType.IsAssignableFrom (type))
						{
							// this is to cover the case of configuration nodes
							return typeCategory;
						}
					}
					// When nothing matches, a new TypeCategory is created but it is not added to
					// the collection.
					return new TypeCategory (null, type);
				}
				
				//
				// Create or find existing ReflectedPropertyCategory for this type of property name and property value
				//
				foreach (ICategory category in categories)
				{
					if (!(category is IReflectedPropertyCategory))
					{
						continue;
					}
					IReflectedPropertyCategory propCategory = (IReflectedPropertyCategory) category;
					if (propCategory.ItemType == type && propCategory.PropertyName == localpropertyName
						&& propCategory.PropertyValue.ToString() == localpropertyValue)
					{
						return propCategory;
					}
				}
				try
				{
					return new ReflectedPropertyCategory (null, type, localpropertyName, localpropertyValue);
				}
				catch 
				{
					//
					// Property Name or Value aren't valid, so return an unrecognized category
					//
				}
			}
			// Reached only when the ReflectedPropertyCategory constructor throws. The category
			// then keeps the untrimmed name and value.
			return new UnrecognizedCategory (componentID,collectionID,propertyName,propertyValue);
		}

		/// <summary>
		/// Same rules as the overload above, but it always creates a new category instead of
		/// reusing one.
		/// </summary>
		public static ICategory CreateCategory (IIdentifierConverter converter,
			int componentID,int collectionID,string propertyName,string propertyValue,ICategory defaultCategory)
		{
			string localpropertyName = propertyName.Trim ();
			string localpropertyValue = propertyValue.Trim ();
			if (componentID == 0 || collectionID == 0)
			{
				// could be an empty string for a folder; return defaultCategory
				return defaultCategory;
			}
			if (converter == null)
			{
				//
				// If the converter is null, then we can't do anything - return an unrecognized category.
				//
				return new UnrecognizedCategory (componentID,collectionID,propertyName,propertyValue);
			}

			Type type = converter.ConvertType (componentID,collectionID);
			if (type == null)
			{
				return new UnrecognizedCategory (componentID,collectionID,propertyName,propertyValue);
			}
			else
			{
				if (localpropertyName.Length == 0 || localpropertyValue.Length == 0)
				{
					//
					// Create a TypeCategory for this type
					//
					return new TypeCategory (null, type);
				}
				
				//
				// Create a ReflectedPropertyCategory for this type of property name and property value
				//
				try
				{
					return new ReflectedPropertyCategory (null, type, localpropertyName, localpropertyValue);
				}
				catch 
				{
					//
					// Property Name or Value aren't valid, so return an unrecognized category
					//
				}
			}
			return new UnrecognizedCategory (componentID,collectionID,propertyName,propertyValue);
		}
		#endregion

		/// <summary>
		/// When HierarchyLevelDefinitionBuilder has contentTypes as ArrayList and  
		/// method ContentTypes is not accessed, converted contenttypes is empty.
		/// This method calls when Index method of HierarchyRepository is called inorder to convert
		/// Contenttypes of IReflectedPropertyCategory.
		/// </summary>
		/// <param name="conTypes"></param>
		/// <returns>Collection(ICategory) converted contenttypes</returns>
		public ICategory[] ConvertContentTypes(ArrayList conTypes)
		{
			// ToArray never returns null, so the else branch never runs; an empty list gives an
			// empty array.
			convertedContentTypes = (ICategory[])conTypes.ToArray(typeof (ICategory));
			if (convertedContentTypes != null)
			{
				int k = 0;
				ICategory[] result = new ICategory[convertedContentTypes.Length];
				foreach (ICategory category in convertedContentTypes)
				{
					if (category is IReflectedPropertyCategory)
					{
						result[k] = ((HierarchyRepository)this.QueryProcessor).ConvertReflectedPropertyCategory ((IReflectedPropertyCategory)category);
					}
					else
					{
						result[k] = category;
					}
					k++;
				}
				convertedContentTypes = result;
			}
			else
			{
				convertedContentTypes = new ICategory[0];
			}
			return (ICategory[])convertedContentTypes.Clone();
		}
		#endregion
		#endregion
	}
}
