using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// The HierarchyCollection class defines a repository of hierarchy module configurations.
	/// This repository is defined when the Hierarchy module is included in a project.
	/// </summary>
	[Serializable()]
	public class HierarchyCollection : ClassedItemCollectionBase, IHierarchyCollection 
	{
		/// <summary>
		/// Static, so the logger is not part of the serialized state.
		/// </summary>
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(HierarchyCollection));

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="repo">The repository that this collection is a part of</param>
		public HierarchyCollection(HierarchyRepository repo) : base(repo)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="repo">The repository that this collection is a part of</param>
		/// <param name="source">The HierarchyCollection that we will deep copy into the newly constructed object.</param>
		public HierarchyCollection(HierarchyRepository repo, HierarchyCollection source) : base(repo, source)
		{
		}

		public HierarchyCollection(HierarchyRepository repo, HierarchyCollection source, bool deepCopy) : 
			base(repo, source, deepCopy)
		{
		}
		#endregion

		#region Serialization support
		/// <summary>
		/// Constructor. Supports ISerializable implementation.
		/// </summary>
		protected HierarchyCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Get data from the object and save it to the serialized state.
		/// </summary>		
		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No extra fields are added; the base class holds all serialized state, matching the
			// serialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// OnDeserialization lets the HierarchyCollection perform a cleanup of it's constituant
		/// items after deserialization is complete.
		/// </summary>
		/// <param name="repo">The repository widh which the repository handling the call-back is registered.</param>
		/// <param name="sender">The repository handling the call-back</param>
		public override void OnDeserialization(IRepository repo, Object sender)
		{
			// The collection completes its own deserialization first so its items can be
			// enumerated before each hierarchy is restored against the repository.
			base.OnDeserialization(sender);
			// Every item is cast to HierarchyDefinition; any other item type would throw here.
			foreach (HierarchyDefinition hierarchy in this)
			{
				hierarchy.OnDeserialization(repo, sender);
			}
		}
		#endregion

		#region IHierarchyCollection Implementation
		/// <summary>
		/// Get the Component ID for this component
		/// </summary>
		public override string Name { get { return Constants.HierarchyCollectionName; } }

		/// <summary>
		/// Get the Collection ID for this collection of the Hierarchy Compontent.
		/// </summary>
		public override Guid Guid { get { return Constants.HierarchyCollectionGuid; } }

		/// <summary>
		/// Get the identifier for this collection of the Hierarchy Component.
		/// </summary>
		public override int ID { get { return Constants.HierarchyCollectionID; } }

		/// <summary>
		/// Shows the item count, such as "Hierarchy Collection 3 items".
		/// </summary>
		public override string ToString() { return "Hierarchy Collection " + Count.ToString() + " items"; }

		/// <summary>
		/// Add the given HierarchyDefinition into this HierarchyCollection
		/// </summary>
		/// <param name="definition">The definition to add.</param>
		public void Add(IHierarchyDefinition definition) { AddItem(definition, false); }

		/// <summary>
		/// Remove the given HierarchyDefinition from this HierarchyCollection.
		/// This method is used to remove local variation name spaces. 
		/// It does not mark the configuration for delete. 
		/// It just removes it from the in memory active list.
		/// </summary>
		/// <param name="definition">The definition to remove</param>
		public void Remove(IHierarchyDefinition definition) { RemoveItem(definition); }
		
		/// <summary>
		/// Replace the given HierarchyDefinition with the given HierarchyDefinition.
		/// Same thing as Remove followed by Add except that the new item will have the old item's index.
		/// </summary>
		/// <param name="oldHierarchy">The definition to replace.</param>
		/// <param name="newHierarchy">The new definition.</param>
		public void Replace(IHierarchyDefinition oldHierarchy, IHierarchyDefinition newHierarchy) { ReplaceItem(oldHierarchy, newHierarchy);}		

		/// <summary>
		/// Create an IHierarchyDefinitionBuilder object that can be used to create a new IHierarchyDefinition and then added to this
		/// repository collection. 
		/// </summary>
		/// <returns>An IHierarchyDefinitionBuilder object.</returns>
		public IHierarchyDefinitionBuilder CreateHierarchyDefinitionBuilder() { return new HierarchyDefinitionBuilder(Repository); }

		/// <summary>
		/// The base collection uses this to create builders for time-versioned changes, so they are
		/// hierarchy builders.
		/// </summary>
		protected override TimespanElementBuilder CreateTimespanElementBuilder() {return new HierarchyDefinitionBuilder(Repository);}

		#endregion

		#region IGenericRepositoryItemCollection implementation
		/// <summary>
		/// Get the Type of the items in this collection.
		/// </summary>
		public override Type ItemType { get { return typeof(IHierarchyDefinition); } }
				
		/// <summary>
		/// Add the given IRepositoryItem into this Collection. An InvaldInputType exception is
		/// thrown if the item is not of Type ItemType.
		/// </summary>
		/// <param name="item">The item to add.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public override void Add (IRepositoryItem item) { Add((IHierarchyDefinition) item); }

		/// <summary>
		/// Remove the given IRepositoryItem from this Collection. An InvaldInputType exception is
		/// thrown if the item is not of Type ItemType.
		/// </summary>
		/// <param name="item">The item to remove.</param>
		public override void Remove(IRepositoryItem item)	{ Remove((IHierarchyDefinition) item);}
		
		/// <summary>
		/// Replace the given IRepositoryItem with the given IRepositoryItem. Same thing as Remove followed by Add
		/// except that the new item will have the old item's index.
		/// An InvaldInputType exception is thrown if the item is not of Type ItemType.
		/// </summary>
		/// <param name="oldItem">The item to replace.</param>
		/// <param name="newItem">The new item.</param>
		public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem) { Replace((IHierarchyDefinition) oldItem, (IHierarchyDefinition) newItem);}
		#endregion

		/// <summary>
		/// Delete the given TimespanElement item from this collection such that it will no longer be in the 
		/// active configuration following the given endTime.
		/// </summary>
		/// <param name="origItem">The item to delete.</param>
		/// <param name="endTime">The last moment in time at which the item is expected to be applicable.</param>
		public IHierarchyDefinition DeleteAt(IHierarchyDefinition origItem, DateTime endTime)
		{
			// Only narrows the base result to the hierarchy interface.
			return (IHierarchyDefinition) base.DeleteAt(origItem, endTime);
		}

		/// <summary>
		/// Delete the given IHierarchyDefinition item from this collection such that it will no longer be in the 
		/// active configuration.
		/// </summary>
		/// <param name="origItem">The item to delete.</param>
		/// <param name="endTime">The last moment in time at which the item is expected to be applicable.</param>
		/// <returns>A IHierarchyDefinitionBuilder based upon the given IHierarchyDefinition to which the caller can make changes
		/// and then add to this collection.</returns>
		public IHierarchyDefinitionBuilder ModifyAt(IHierarchyDefinition origItem, DateTime endTime)
		{
			// The returned builder is to be changed and then added back by the caller; the cast
			// relies on CreateTimespanElementBuilder above.
			return (IHierarchyDefinitionBuilder) base.ModifyAt(origItem, endTime);
		}
	}
}
