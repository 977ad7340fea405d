using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
namespace Belnelia.BELRELIO.Attribute
{
	/// <summary>
	/// Serialized through GetObjectData and the protected constructor below, so a new field must be
	/// added to both to survive a round trip.
	/// </summary>
	[Serializable]
	public class AttributeRepository :
		ClassedItemRepositoryBase,
		IAttributeRepository
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeRepository));
		/// <summary>
		/// The three categories are shared static instances, so callers may compare them by
		/// reference.
		/// </summary>
		private static readonly ICategory attributeDefinitionCategory = new TypeCategory("Attribute definitions", typeof(IAttributeDefinition));
		/// <summary>
		/// Returns an <see cref="ICategory"/> that specifies <see cref="IAttributeDefinition"/> instances.
		/// </summary>
		public static ICategory AttributeDefinitionCategory { get { return attributeDefinitionCategory; } }
		private static readonly ICategory allItemCategory = new TypeCategory("All items", typeof(IIdentity));
		/// <summary>
		/// Returns an <see cref="ICategory"/> that specifies all <see cref="IIdentity"/> instances.
		/// </summary>
		public static ICategory AllItemCategory { get { return allItemCategory; } }
		private static readonly ICategory attributedItemCategory = new TypeCategory("All attributed items", typeof(IAttributedItem));
		/// <summary>
		/// Returns an <see cref="ICategory"/> that specifies <see cref="IAttributedItem"/> instances.
		/// </summary>
		public static ICategory AttributedItemCategory { get { return attributedItemCategory; } }
		private readonly AttributeDefinitionCollection attributes;
		/// <summary>
		/// Filled lazily from the component services on first use and then kept; it stays empty
		/// when those services are not an ICategoryProvider.
		/// </summary>
		private ArrayList allCategories;
		/// <summary>
		/// Initializes a new instance of <see cref="AttributeRepository"/>.
		/// </summary>
		/// <param name="source">Provides the definition for the members of the new object.</param>
		public AttributeRepository(AttributeRepository source)
			: this(false, source)
		{
		}
		/// <summary>
		/// Initializes a new instance of <see cref="AttributeRepository"/>.
		/// </summary>
		/// <param name="source">Provides the definition for the members of the new object.</param>
		/// <param name="deepCopy">If <c>true</c>, items in the contained <see cref="IRepositoryItem"/> collections
		/// will be recursively copied.</param>
		public AttributeRepository(bool deepCopy, AttributeRepository source) : base(source, true)
		{
			// The copy is owned by this repository; deepCopy decides whether the contained
			// definitions are copied too or shared with source.
			this.attributes = new AttributeDefinitionCollection(this, source.attributes, deepCopy);
		}
		/// <summary>
		/// Initializes a new instance of <see cref="AttributeRepository"/>.
		/// </summary>
		/// <param name="controller">The controller for this repository.</param>
		public AttributeRepository(IRepositoryController controller) : base(controller)
		{
			this.attributes = new AttributeDefinitionCollection(this);
		}
		/// <summary>
		///  Initializes a new instance of <see cref="AttributeRepository"/> during deserialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		protected AttributeRepository(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The key "attributes" must match the one written in GetObjectData.
			this.attributes = (AttributeDefinitionCollection)info.GetValue("attributes", typeof(AttributeDefinitionCollection));
		}
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Base data goes first so the base deserialization constructor reads what it expects.
			base.GetObjectData(info, context);
			info.AddValue("attributes", attributes);
		}
		/// <summary>
		/// Gets the <see cref="ILog"/> object used for diagnostic logging.
		/// </summary>
		protected override ILog DiagnosticLog
		{
			get { return diagnosticLog; }
		}
		public override void InitializeForUpdate()
		{
			// Runs only once per instance; later calls keep the category list already gathered.
			if (allCategories == null)
			{
				allCategories = new ArrayList();
				IComponentServices cs = ((ComponentBase)Controller).ComponentServices;
				if (cs is ICategoryProvider)
				{
					((ICategoryProvider)cs).GetCategories(allCategories, typeof(object));
				}
			}
		}
		public ICategory ConvertReflectedPropertyCategory(IReflectedPropertyCategory reflectedPropertyCategory)
		{
			if (allCategories == null)
			{
				allCategories = new ArrayList();
				IComponentServices cs = ((ComponentBase)Controller).ComponentServices;
				if (cs is ICategoryProvider)
				{
					((ICategoryProvider)cs).GetCategories(allCategories, typeof(object));
				}
			}
			if (allCategories != null)
			{
				String propertyName = reflectedPropertyCategory.PropertyName;
				// the property value is compared as a string, whatever its type
				String propertyValue = reflectedPropertyCategory.PropertyValue.ToString();
				Type refltype = reflectedPropertyCategory.ItemType;
				// With no property name or no value the request is treated as a plain type
				// category. An exact type match wins when it comes first; otherwise the first
				// category whose type is a base of the requested one is used, but an IIdentity
				// category is never taken this way, since it would match almost anything.
				if (propertyName.Length == 0 || propertyValue.Length == 0)
				{
					foreach (ICategory c in allCategories)
					{
						if (c is ITypeCategory)
						{
							ITypeCategory ref1 = (ITypeCategory)c;
							if (ref1.ItemType == refltype)
							{
								return ref1;
							}
							else if (ref1.ItemType != typeof(IIdentity) && ref1.ItemType.IsAssignableFrom(refltype))
							{
								// Some categories match a particular type that may not exactly match because it's
								// associated with a more general type (e.g., one designed for IIdentity is appropriate
								// for any subclass of IIdentity). In such cases we return the existing category
								return ref1;
							}
						}
					}
					// When nothing matches, a new unnamed category for the requested type is
					// returned rather than null.
					return new TypeCategory(null, refltype);
				}
				foreach (ICategory c in allCategories)
				{
					if (c is IReflectedPropertyCategory)
					{
						IReflectedPropertyCategory ref1 = (IReflectedPropertyCategory)c;
						// All three must match: item type, property name, and the value compared
						// by its ToString text.
						if (ref1.ItemType == refltype && ref1.PropertyName == propertyName && ref1.PropertyValue.ToString() == propertyValue)
						{
							return ref1;
						}
					}
				}
			}
			// returns what is passed in, because we didn't find anything
			return reflectedPropertyCategory;
		}
		public IAttributeDefinitionCollection Attributes
		{
			get { return this.attributes; }
		}
		public override IRepositoryItemCollection[] Collections
		{
			// Only the attribute definitions collection is exposed to the base repository logic.
			get { return new IRepositoryItemCollection[] { this.Attributes }; }
		}
		public override IRepository Clone()
		{
			// Shallow copy: the definitions are shared with this repository.
			return new AttributeRepository(this);
		}
		public override IRepository DeepCopy()
		{
			return new AttributeRepository(true, this);
		}
		public override RepositoryBase NewRepository()
		{
			return new AttributeRepository(Controller);
		}
		/// <summary>
		/// Clears the contents of this <see cref="AttributeRepository"/>.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			this.attributes.Clear();
		}

		public override void Load(IRepositoryItem item)
		{
			attributes.Load(item);
		}
		public override string GetXml(IQuery query)
		{
			AttributeRepository repo = this;
			// A query narrows the output to the filtered repository; without one every definition
			// is written.
			if (query != null)
				repo = (AttributeRepository)Filter(query);
			System.IO.StringWriter sw = new System.IO.StringWriter();
			XmlTextWriter xmlWriter = new XmlTextWriter(sw);
			// The identifier converter always comes from this repository, even when a filtered
			// copy is written.
			AttributeRepositoryXmlWriter attributeRepositoryXmlWriter = new AttributeRepositoryXmlWriter(this.IdentifierConverter);
			xmlWriter.Formatting = Formatting.Indented;
			xmlWriter.Indentation = 4;
			attributeRepositoryXmlWriter.WriteXml(xmlWriter, repo);
			return sw.ToString();
		}


		
		public ICategoryHierarchy GetCategories(Type itemType)
		{
			ArrayList resultList = new ArrayList();
			// With a controller the workspace decides the categories; without one only this
			// repository's static categories are listed.
			if (Controller != null)
				((AttributeRepositoryController)Controller).WorkspaceGetCategories(resultList, itemType);
			else
				GetCategories(resultList, itemType);
			return new CategoryHierarchy(resultList);
		}
		
		public static void GetCategories(IRepository repo, IList list, Type itemType)
		{
			if(list == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"GetCategories", new ArgumentNullException("list"));
			if(itemType == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"GetCategories", new ArgumentNullException("itemType"));

			// IsAssignableFrom is asked of the requested type, so a broad type such as object
			// receives every category that fits. For example, typeof(object) yields "All items"
			// and "Attribute definitions", while typeof(IAttributedItem) yields only "All
			// attributed items".
			if(itemType.IsAssignableFrom(typeof(IIdentity)))
				list.Add(allItemCategory);
			else if(itemType.IsAssignableFrom(typeof(IAttributedItem)))
				list.Add(attributedItemCategory);

			// Checked separately from the branch above, so a type can get both an item category
			// and the definition category.
			if(itemType.IsAssignableFrom(typeof(IAttributeDefinition)))
				list.Add(attributeDefinitionCategory);
		}
		public override void GetCategories(IList list, Type itemType)
		{
			GetCategories(this, list, itemType);
		}

	}
}
