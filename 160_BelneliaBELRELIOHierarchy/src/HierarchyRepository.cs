using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections;
using System.Collections.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;

using log4net;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary> A repository of Hierarchy configurations. </summary>
	/// <remarks> Unlike <see cref="ClassRepository"/> we support deserialzation of this repository
	/// because hierarchies come from a K2 (or other) persistence source that is self persisted
	/// whereas CDR uses the repository as the persistence layer and so never deserializes. THUS
	/// ADDITIONAL WORK IS NEEDED to support deserialzation. </remarks>
	[Serializable()]
	public class HierarchyRepository :  ClassedItemRepositoryBase, IHierarchyRepository, IContentIdentifierCanonicalizer
	{
		#region statics
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyRepository));
		// these are class level so that clients can compare class level categories
		static readonly private ICategory hierarchyDefCategory = new TypeCategory("Hierarchy definitions", typeof(IHierarchyDefinition));
		static readonly private ICategory hierarchyLevelCategory = new TypeCategory("Hierarchy levels", typeof(IHierarchyLevelDefinition));
		#endregion
		#region attributes

		/// <summary> <see cref="IHierarchyLevelCollection"/> that stores the repository's hierarchy
		/// level collection. </summary>
		private readonly HierarchyLevelCollection hlc;

		/// <summary> <see cref="IHierarchyCollection"/> that stores the repository's hierarchy
		/// definition collection. </summary>
		private readonly HierarchyCollection hc;

		private readonly IContentIdentifierCanonicalizer canonicalizer;

		/// <summary> Used by the <see cref="HierarchyNodeDefinitionBuilder"/> to generate unique
		/// identifiers for new folder nodes. Can be anything, in CDR it is a
		/// <see cref="CdrUniqueIdGenerator"/>. </summary>
		private readonly IUniqueIDGenerator nodesIDGenerator;

		/// <summary> Cache of repository <see cref="ICategory"/>s. </summary>
		private ArrayList allCategories;
		#endregion
		#region constructors
		/// <summary>
		/// A null canonicalizer is replaced by a ToIIdentifierIDCanonicalizer over this repository.
		/// A null nodesIDGenerator makes GetUniqueIDGenerator defer to the base.
		/// </summary>
		public HierarchyRepository(IRepositoryController controller, IContentIdentifierCanonicalizer canonicalizer, IUniqueIDGenerator nodesIDGenerator)
			: base(controller)
		{
			hlc = new HierarchyLevelCollection(this);
			hc = new HierarchyCollection(this);
			if (canonicalizer == null)
				this.canonicalizer = new ToIIdentifierIDCanonicalizer(this);
			else
				this.canonicalizer = canonicalizer;
			this.nodesIDGenerator = nodesIDGenerator;
		}

		public HierarchyRepository(HierarchyRepository source, bool copy)
			:this(false, source, copy)
		{

		}

		/// <summary>
		/// The canonicalizer and ID generator are shared with the source in every case. A default
		/// canonicalizer built over the source keeps working against the source. With copy false
		/// both collections start empty; with copy true they are copied, deeply only when deepCopy
		/// is true.
		/// </summary>
		public HierarchyRepository(bool deepCopy, HierarchyRepository source, bool copy)
			:base(source, copy)
		{
			canonicalizer = source.canonicalizer;
			nodesIDGenerator = source.nodesIDGenerator;

			if (copy)
			{
				hc = new HierarchyCollection(this, source.hc, deepCopy);
				hlc = new HierarchyLevelCollection(this, source.hlc, deepCopy);
			}
			else
			{
				hc = new HierarchyCollection(this);
				hlc = new HierarchyLevelCollection(this);
			}
		}

		/// <summary>
		/// The "levels" and "nodes" keys must match GetObjectData. A custom canonicalizer is not
		/// restored; the default one is always built. nodesIDGenerator stays null, so node IDs come
		/// from the base generator.
		/// </summary>
		protected HierarchyRepository (SerializationInfo info, StreamingContext context)
			:base(info, context) 
		{	
			hlc = (HierarchyLevelCollection) info.GetValue("levels", typeof(HierarchyLevelCollection));
			hc = (HierarchyCollection) info.GetValue("nodes", typeof(HierarchyCollection));
			canonicalizer = new ToIIdentifierIDCanonicalizer(this);
		}
		#endregion
		#region serialization
		[SecurityPermission(SecurityAction.Demand,SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("levels", hlc);
			info.AddValue("nodes", hc);

		}

		/// <summary>
		/// Collections are fixed up after the whole graph is deserialized, hierarchies before
		/// levels.
		/// </summary>
		public virtual void OnDeserialization(object sender)
		{
			hc.OnDeserialization(this, sender);
			hlc.OnDeserialization(this, sender);
		}
		#endregion
		#region - utility functions
		protected override ILog DiagnosticLog
		{
			get{ return diagnosticLog; }
		}

		/// <summary>
		/// The category list is filled on the first call and reused afterwards; Clear does not
		/// reset it. If ComponentServices is not an ICategoryProvider the cache stays empty.
		/// Controller must derive from ComponentBase, and PropertyValue must not be null.
		/// </summary>
		public ICategory ConvertReflectedPropertyCategory(IReflectedPropertyCategory reflectedPropertyCategory)
		{
			if (allCategories == null)
			{
				allCategories = new ArrayList();
				if (((ComponentBase)Controller).ComponentServices is ICategoryProvider)
					((ICategoryProvider)(((ComponentBase)Controller).ComponentServices)).GetCategories(allCategories, typeof(Object));
			}

			if (allCategories != null)
			{
				string propertyName = reflectedPropertyCategory.PropertyName;
				string propertyValueString = reflectedPropertyCategory.PropertyValue.ToString();

				Type itemType = reflectedPropertyCategory.ItemType;

				// Look for matching TypeCategories, either exact match, or a type-interface or type-object match
				if (propertyName.Length == 0 || propertyValueString.Length == 0)
				{
					// The first type category in list order wins, whether it matches exactly or is
					// merely assignable. An earlier interface match therefore beats a later exact
					// one. IIdentity categories only match exactly. Without any match a new
					// unnamed TypeCategory for itemType is returned.
					foreach (ICategory item in allCategories)
					{
						if (item is ITypeCategory)
						{
							ITypeCategory typeCategory = (ITypeCategory)item;
							if (typeCategory.ItemType == itemType)
								return typeCategory;

							// Allow the case where we want an ITypeCategory for IIdentity and nothing better was found
							else if ((typeCategory.ItemType != typeof(IIdentity)) && typeCategory.ItemType.IsAssignableFrom(itemType))
								return typeCategory;
						}
					}

					return new TypeCategory(null, itemType);
				}

				// Otherwise, look for the IReflection property category.
				foreach (ICategory item in allCategories)
				{
					if (item is IReflectedPropertyCategory)
					{
						IReflectedPropertyCategory category = (IReflectedPropertyCategory)item;

						// Item type, property name and the string form of the value must all
						// match. Without a match the argument itself is returned.
						if (category.ItemType == itemType &&
							category.PropertyName == propertyName
							&&
							category.PropertyValue.ToString() == propertyValueString)
						{
							return category;
						}
					}
				}
			}

			return reflectedPropertyCategory;
		}

		/// <summary> Clear the repository's collections of their items. </summary>
		public override void Clear()
		{
			base.Clear();
			hc.Clear();
			hlc.Clear();
		}

		public override IRepository Clone()
		{
			// Copies the collections without a deep copy; DeepCopy below passes deepCopy true.
			return new HierarchyRepository(this, true);
		}

		public override IRepository DeepCopy()
		{
			return new HierarchyRepository(true, this, true);
		}

		// This is a virgin repository - not requiring copy
		public override RepositoryBase NewRepository()
		{
			// Empty collections, but the canonicalizer and ID generator are still shared.
			return new HierarchyRepository(this, false);
		}
		#endregion
		#region IRepository interface properties

		public override IRepositoryItemCollection[] Collections
		{
			// Levels are listed before hierarchies.
			get{ return new IRepositoryItemCollection[]{hlc, hc}; }
		}

		public IHierarchyCollection Hierarchies
		{
			get{return hc;}
		}

		public IHierarchyLevelCollection Levels
		{
			get{return hlc;}
		}
		#endregion
		#region HierarchyRepository specific functions
		public HierarchyLevelDefinition FindHierarchyByID(Int32 levelID, DateTime time)
		{
			// Searches the level collection and returns the version valid at the given time.
			return (HierarchyLevelDefinition) ((ITimespanElement)hlc.Find(levelID)).At(time);
		}    

		#endregion
		#region IRepositoryLoadTarget interface

		/// <summary>
		/// Load a single HierarchyLevelDefinition or HierarchyDefinition
		/// </summary>
		/// <param name="item"></param>
		public override void Load(IRepositoryItem item)
		{
			// Anything that is not an IHierarchyDefinition goes to the level collection.
			if (item is IHierarchyDefinition)
				hc.Load(item);
			else
				hlc.Load(item);
		}
		#endregion

		public virtual IIdentifier Canonicalize(IIdentifier identifier)
		{
			return canonicalizer.Canonicalize(identifier);
		}

		#region unit test support

		/// <summary> Override to filter the repository before converting to xml. </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public override String GetXml(IQuery query)
		{
			HierarchyRepository repository = this;
			// With a query, the XML comes from the repository returned by Filter, which must be a
			// HierarchyRepository.
			if (query != null)
				repository = (HierarchyRepository)Filter(query);

			System.IO.StringWriter stringWriter = new System.IO.StringWriter();
			System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stringWriter);
			HierarchyRepositoryXmlWriter outputWriter = new HierarchyRepositoryXmlWriter(IdentifierConverter);
			writer.Formatting = System.Xml.Formatting.Indented;
			writer.Indentation = 4;
			outputWriter.WriteXml(writer, repository);

			return stringWriter.ToString();
		}
		#endregion

		#region overrides to support logging changes in a single collection

		/// <summary>
		/// Log that a single item was added to the specfied collection.
		/// </summary>
		/// <param name="collection">the collection to which the item was added</param>
		/// <param name="item">the item that was added</param>
		public override void LogAddItem(IRepositoryItemCollection collection, IRepositoryItem item)
		{
			// Only level and hierarchy definitions are recorded; other item types are dropped
			// without notice.
			if (item is HierarchyLevelDefinition)
			{
				changes.Add(new AddItem(collection, item));
			}
			else if (item is HierarchyDefinition)
			{
				changes.Add(new AddItem(collection, item));
			}
		}

		/// <summary>
		/// Log that a single item was removed from the specfied collection.
		/// </summary>
		/// <param name="collection">the collection from which the item was removed</param>
		/// <param name="item">the item that was removed</param>
		public override void LogRemoveItem(IRepositoryItemCollection collection, IRepositoryItem item)
		{
			if (item is HierarchyLevelDefinition)
			{
				changes.Add(new RemoveItem(collection, item));
			}
			else if (item is HierarchyDefinition)
			{
				changes.Add(new RemoveItem(collection, item));
			}
		}

		/// <summary>
		/// Log that a single item was replaced in the specfied collection.
		/// </summary>
		/// <param name="collection">the collection to which the item was added</param>
		/// <param name="origItem">the item that was replaced</param>
		/// <param name="newItem">the item that has replaced the original item</param>
		public override void LogReplaceItem(IRepositoryItemCollection collection, IRepositoryItem origItem, IRepositoryItem newItem)
		{
			// Recorded only when the old and new items are of the same kind; mixed pairs are not
			// logged. The same applies to the timed changes below.
			if (origItem is HierarchyLevelDefinition && newItem is HierarchyLevelDefinition)
			{
				changes.Add(new ReplaceItem(collection, origItem, newItem));
			}
			else if (origItem is HierarchyDefinition && newItem is HierarchyDefinition)
			{
				changes.Add(new ReplaceItem(collection, origItem, newItem));
			}
		}

		/// <summary>
		/// Log that the specfied item was deleted at a specific time in the specfied collection.
		/// </summary>
		/// <param name="collection">the collection from which the item was deleted</param>
		/// <param name="origItem">the item that was deleted</param>
		/// <param name="newItem">the item that now exists to take the place of the deleted item</param>
		/// <param name="time">the time that the deletion occurred</param>
		public override void LogDeleteAt(IRepositoryItemCollection collection, ITimespanElement origItem, ITimespanElement newItem, DateTime time)
		{
			if (origItem is HierarchyLevelDefinition && newItem is HierarchyLevelDefinition)
			{
				changes.Add(new DeleteItemAt(collection, origItem, newItem, time));
			}
			else if (origItem is HierarchyDefinition && newItem is HierarchyDefinition)
			{
				changes.Add(new DeleteItemAt(collection, origItem, newItem, time));
			}
		}

		/// <summary>
		/// Log that the original item was replaced with a new item at a specific time in the specfied collection.
		/// </summary>
		/// <param name="collection">the collection to which the item was modified</param>
		/// <param name="origItem">the item that was modified</param>
		/// <param name="newItem">the item that now exists to take the place of the modified item</param>
		/// <param name="time">the time that the modification occurred</param>
		public override void LogModifyAt(IRepositoryItemCollection collection, ITimespanElement origItem, ITimespanElement newItem, DateTime time)
		{
			if (origItem is HierarchyLevelDefinition && newItem is HierarchyLevelDefinition)
			{
				changes.Add(new ModifyItemAt(collection, origItem, newItem, time));
			}
			else if (origItem is HierarchyDefinition && newItem is HierarchyDefinition)
			{
				changes.Add(new ModifyItemAt(collection, origItem, newItem, time));
			}
		}
		#endregion

		public override IUniqueIDGenerator GetUniqueIDGenerator(Type type)
		{
			// The supplied generator is used only for HierarchyNodeDefinitionBuilder and only when
			// one was given.
			if (  type == typeof(HierarchyNodeDefinitionBuilder)	&&
				  this.nodesIDGenerator != null						)
			{
				return this.nodesIDGenerator;
			}
			return base.GetUniqueIDGenerator(type);
		}

		#region things that really should not be here
		/// <summary>
		/// Get a list of categories that are applicable to the specified type.
		/// </summary>
		/// <param name="list">the list which will be added to with categories to return</param>
		/// <param name="itemType">the type of item that is in the categories</param>
		/// <remarks>Really should not be a member of the repository...</remarks>
		public static void GetCategories(IRepository repo, IList list, Type itemType)
		{
			// A null argument is logged at Info and then thrown.
			if (list == null)
			{
				// we really can't continue - throw
				throw LogHelper.Throwing(HierarchyRepository.diagnosticLog, log4net.Core.Level.Info, null, "GetCategories", new ArgumentNullException("list"));
			}

			if (itemType == null)
			{
				// we really can't continue - throw
				throw LogHelper.Throwing(HierarchyRepository.diagnosticLog, log4net.Core.Level.Info, null, "GetCategories", new ArgumentNullException("itemType"));
			}


			// The test runs from itemType toward the interface. typeof(Object) gets both
			// categories, while typeof(HierarchyDefinition) gets neither, since the class is not
			// assignable from the interface.
			if (itemType.IsAssignableFrom(typeof(IHierarchyDefinition)))
			{
				list.Add(hierarchyDefCategory);
			}

			if (itemType.IsAssignableFrom(typeof(IHierarchyLevelDefinition)))
			{
				list.Add(hierarchyLevelCategory);
			}
		}

		/// <summary>
		/// Get a list of categories that are applicable to the specified type.
		/// </summary>
		/// <param name="list">the list which will be added to with categories to return</param>
		/// <param name="itemType">the type of item that is in the categories</param>
		/// <remarks>Really should not be a member of the repository...</remarks>
		public override void GetCategories(IList list, Type itemType)
		{
			HierarchyRepository.GetCategories(this,list,itemType);
		}
		#endregion



	}//class HierarchyRepository
}
