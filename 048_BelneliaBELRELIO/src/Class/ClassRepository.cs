using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Calculation.Engine;

namespace Belnelia.BELRELIO.Class
{
	[Serializable]
	public class ClassRepository : ClassedItemRepositoryBase, IClassRepository
	{
		private readonly ClassDefinitionCollection classes;
		private readonly CalculationDefinitionCollection calculations;
		private readonly CalculationGroupDefinitionCollection calculationGroups;
		private readonly CalculationEngineDefinitionCollection calculationEngines;

		// Null if no InitializeForUpdate has been called.  We don't need a new ArrayList for any call.
		private ArrayList allCategories = null;

		#region Construction

		/// <summary>
		/// Constructor. Does a shallow copy of the specified repository.
		/// </summary>
		/// <param name="source">The repository to copy.</param>
		public ClassRepository(ClassRepository source)
			: this(false, source)
		{ }

		// this is because category hierarchy solutions call get categories with the same parameters most of the time,
		// we should not create the same object over and over again. 
		// Also for query categories need to be hashed because it hashes for category type, internally through comparing the item type
		private System.Collections.Generic.Dictionary<String, CategoryHierarchy> typeCategoryHierarchyMap = new System.Collections.Generic.Dictionary<String, CategoryHierarchy>();

		/// <summary>
		/// Constructor. Copies the specified repository.
		/// </summary>
		/// <param name="deepCopy">True to do a deep copy.</param>
		/// <param name="source">The repository to copy.</param>
		public ClassRepository(bool deepCopy, ClassRepository source)
			: base(source, true)
		{
			// The class collection is copied before the calculation collections, and each copy is
			// owned by this new repository.
			classes = new ClassDefinitionCollection(this, source.classes, deepCopy);

			calculations = new CalculationDefinitionCollection(this, source.calculations, deepCopy);
			calculationGroups = new CalculationGroupDefinitionCollection(this, source.calculationGroups, deepCopy);
			calculationEngines = new CalculationEngineDefinitionCollection(this, source.calculationEngines, deepCopy);
		}

		/// <summary>
		/// Initializing constructor.
		/// </summary>
		public ClassRepository(IRepositoryController controller)
			: base(controller)
		{
			classes = new ClassDefinitionCollection(this);
			calculations = new CalculationDefinitionCollection(this);
			calculationGroups = new CalculationGroupDefinitionCollection(this);
			calculationEngines = new CalculationEngineDefinitionCollection(this);
		}

		#endregion	

		#region Serialization

		protected ClassRepository(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The key names read here must match the ones GetObjectData writes, or deserialization
			// fails.
			classes = (ClassDefinitionCollection)info.GetValue("classes", typeof(ClassDefinitionCollection));

			calculations = (CalculationDefinitionCollection)info.GetValue(Constants.CalculationDefinitionCollectionName, typeof(CalculationDefinitionCollection));
			calculationGroups = (CalculationGroupDefinitionCollection)info.GetValue(Constants.CalculationGroupDefinitionCollectionName, typeof(CalculationGroupDefinitionCollection));
			calculationEngines = (CalculationEngineDefinitionCollection)info.GetValue(Constants.CalculationEngineDefinitionCollectionName, typeof(CalculationEngineDefinitionCollection));
		}

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("classes", classes);
			info.AddValue(Constants.CalculationDefinitionCollectionName, calculations);
			info.AddValue(Constants.CalculationGroupDefinitionCollectionName, calculationGroups);
			info.AddValue(Constants.CalculationEngineDefinitionCollectionName, calculationEngines);
		}

		#endregion
		#region Methods

		private static readonly ICategory classDefinitionCategory = new TypeCategory("Class definitions", typeof(IClassDefinition));
		private static readonly ICategory noItemsCategory = new TypeCategory("No Items", typeof(INoItems));
		private static readonly ICategory allItemCategory = new TypeCategory("All items", typeof(IIdentity));
		private static readonly ICategory classedItemCategory = new TypeCategory("All classed items", typeof(IClassedItem));

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassRepository));

		/// <summary>
		/// The logger of this class.
		/// </summary>
		protected override ILog DiagnosticLog
		{
			get { return diagnosticLog; }
		}

		public override void InitializeForUpdate()
		{
			// The category list is built once and kept; if the services are not a category
			// provider, the list stays empty but non-null.
			if (allCategories == null)
			{
				allCategories = new ArrayList();
				IComponentServices svc = ((ComponentBase)Controller).ComponentServices;
				if (svc is ICategoryProvider)
				{
					((ICategoryProvider)svc).GetCategories(allCategories, typeof(object));
				}
			}
		}

		/// <summary>
		/// Converts a reflected property category from the generic form (that is, containing only a type,
		/// the IResource interface, and a property name) to a workable form (that is, containing the
		/// specific resource name as well).
		/// </summary>
		/// <param name="reflectedPropertyCategory">The reflected property category to convert.</param>
		/// <returns>The converted category.</returns>
		public ICategory ConvertReflectedPropertyCategory(IReflectedPropertyCategory reflectedPropertyCategory)
		{
			if (allCategories == null)
			{
				allCategories = new ArrayList();
				IComponentServices svc = ((ComponentBase)Controller).ComponentServices;
				if (svc is ICategoryProvider)
				{
					((ICategoryProvider)svc).GetCategories(allCategories, typeof(object));
				}
			}

			if (allCategories != null)
			{
				// Fetch categories without this property, and see if we can find a category supporting this type
				string name = reflectedPropertyCategory.PropertyName;
				string value = reflectedPropertyCategory.PropertyValue.ToString();
				Type type = reflectedPropertyCategory.ItemType;
				
				// An empty property name or value means the category is a plain type category.
				if (name.Length == 0 || value.Length == 0) 
				{
					// Without property name and value, look for a type category supporting this type.
					foreach (ICategory cat in allCategories)
					{
						if (cat is ITypeCategory)	// always is, but we'll check
						{
							ITypeCategory typeCat = (ITypeCategory)cat;
							if (typeCat.ItemType == type)
							{
								return typeCat;
							}
							// IIdentity is excluded because a match on it would catch every type;
							// an exact match earlier in the list still wins.
							if (typeCat.ItemType != typeof(IIdentity) && typeCat.ItemType.IsAssignableFrom(type))
							{
								return typeCat;
							}
						}
					}
					// With no match, an unnamed type category for the item type is returned.
					return new TypeCategory(null, type);
				}
				else
				{
					// First see if we have a property category supporting this type
					foreach (ICategory cat in allCategories)
					{
						if (cat is IReflectedPropertyCategory)
						{
							IReflectedPropertyCategory propCat = (IReflectedPropertyCategory)cat;
							// A property category must match the item type, the property name and
							// the value text exactly.
							if (propCat.ItemType == type && propCat.PropertyName == name && propCat.PropertyValue.ToString() == value)
							{
								return propCat;
							}
						}
					}
				}
			}

			// in all other cases
			return reflectedPropertyCategory;
		}
		#endregion

		#region Properties
		public IClassDefinitionCollection Classes
		{
			get
			{
				return this.classes;
			}
		}

		public ICalculationDefinitionCollection CalculationDefinitions
		{
			get
			{
				return this.calculations;
			}
		}

		public ICalculationGroupDefinitionCollection CalculationGroupDefinitions
		{
			get
			{
				return this.calculationGroups;
			}
		}

		public ICalculationEngineDefinitionCollection CalculationEngineDefinitions
		{
			get
			{
				return this.calculationEngines;
			}
		}		

		// For RepositoryBase
		public override IRepositoryItemCollection[] Collections
		{
			get
			{
				return new IRepositoryItemCollection[] { this.classes, this.calculations, this.calculationGroups, this.calculationEngines };
			}
		}
		#endregion


		#region Methods
		/// <summary>
		/// Clones this class, that is performs a shallow copy.
		/// </summary>
		/// <returns>A new clone of this repository.</returns>
		// For RepositoryBase
		public override IRepository Clone()
		{
			return new ClassRepository(this);
		}

		/// <summary>
		/// Clones this class, that is performs a deep copy.
		/// </summary>
		/// <returns>A new clone of this repository.</returns>
		// For RepositoryBase
		public override IRepository DeepCopy()
		{
			return new ClassRepository(true, this);
		}

		/// <summary>
		/// Returns a new instance of this class.
		/// </summary>
		/// <returns></returns>
		// For RepositoryBase
		public override RepositoryBase NewRepository()
		{
			return new ClassRepository(Controller);
		}		

		public ICategoryHierarchy GetCategories(Type itemType)
		{
			// Hierarchies are cached by type name and never invalidated, so categories added later
			// do not show up for a type already cached.
			if (typeCategoryHierarchyMap.ContainsKey(itemType.ToString()))
			{
				return typeCategoryHierarchyMap[itemType.ToString()];
			}
			ArrayList listOfCategories = new ArrayList();
			// When there is a controller, categories come from the workspace; without one, only
			// the static repository categories are used.
			if (Controller != null)
				((ClassRepositoryController)Controller).WorkspaceGetCategories(listOfCategories, itemType);
			else
				this.GetCategories(listOfCategories, itemType);
			CategoryHierarchy hierachy = new CategoryHierarchy(listOfCategories);

			if (!typeCategoryHierarchyMap.ContainsKey(itemType.ToString())){
				typeCategoryHierarchyMap.Add(itemType.ToString(), hierachy);
			}

			return hierachy;
		}

		public static ICategory ClassDefinitionCategory
		{
			get
			{
				return classDefinitionCategory;
			}
		}

		public static ICategory AllItemCategory
		{
			get
			{
				return allItemCategory;
			}
		}


		public static ICategory NoItemCategory
		{
			get
			{
				return noItemsCategory;
			}
		}

		public static ICategory ClassedItemCategory
		{
			get
			{
				return classedItemCategory;
			}
		}

		/// <summary>
		/// Adds the all items or classed items category and the <see cref="IClassDefinition"/>
		/// category to the specified list.
		/// </summary>
		/// <param name="repo">Repository calling this function</param>
		/// <param name="list">The list to add categories to.</param>
		/// <param name="itemType">The type to get categories for.</param>
		/// <exception cref="ArgumentNullException"><paramref name="list"/> and/or
		/// <paramref name="itemType"/> is null.</exception>
		public static void GetCategories(IRepository repo, IList list, Type itemType)
		{
			// Logging
			if (list == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetCategories", new ArgumentNullException("list"));
			if (itemType == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetCategories", new ArgumentNullException("itemType"));

			// Add categories
			if (itemType.IsAssignableFrom(typeof(IIdentity)))
				list.Add(AllItemCategory);
			else if (itemType.IsAssignableFrom(typeof(IClassedItem)))
				list.Add(ClassedItemCategory);
			if (itemType.IsAssignableFrom(typeof(IClassDefinition)))
				list.Add(ClassDefinitionCategory);
		}

		public override void GetCategories(IList list, Type itemType)
		{
			GetCategories(this, list, itemType);
		}

		/// <summary>
		/// Gets the Calculation Engine browser definition from the calculation engine's name.
		/// </summary>
		/// <param name="calculationEngine"></param>
		/// <returns></returns>
		internal ICalculationEngineBrowser GetCalculationEngineBrowser(string calculationEngine)
		{
			try
			{
				// A name that is not found, or a definition of another type, makes this throw, and
				// the exception is rethrown to the caller.
				CalculationEngineDefinition definition = (CalculationEngineDefinition)this.calculationEngines.Find(calculationEngine);
				return definition.EngineBrowser;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		internal ArrayList GetCalculationEngines
		{
			get
			{
				try
				{
					ArrayList result = new ArrayList();
					foreach (ICalculationEngineDefinition calculationEngine in this.calculationEngines)
						result.Add(calculationEngine.Name);
					return result;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		#endregion
	}
}
