using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface that represents a collection of Hierarchy definitions.
	/// </summary>
	public interface IHierarchyCollection : IClassedItemCollection
	{
		/// <summary>
		/// Adds a Hierarchy Definition to the collection.
		/// </summary>
		/// <param name="definition">The Hierarchy definition to add.</param>
		new void Add(IHierarchyDefinition definition);


		/// <summary>
		/// Removes a Hierarchy Definition from the collection.
		/// </summary>
		/// <param name="definition">The Hierarchy to remove.</param>
		new void Remove(IHierarchyDefinition definition);


		/// <summary>
		/// Replaces an existing Hierarchy with another.
		/// </summary>
		/// <param name="oldHierarchy">The Hierarchy to be replaced.</param>
		/// <param name="newHierarchy">The replacement Hierarchy.</param>
		new void Replace(IHierarchyDefinition oldHierarchy, IHierarchyDefinition newHierarchy);


		/// <summary>
		/// Creates a new Hierarchy Definition Builder and associates it to the
		/// collection.  Use CreateHierarchyDefinition on the returned object to
		/// create the Hierarchy and add it to this collection.
		/// </summary>
		/// <returns>A HierarchyDefinitionBuilder associated to the collection.</returns>
		IHierarchyDefinitionBuilder CreateHierarchyDefinitionBuilder();


		/// <summary>
		/// Deletes a Hierarchy from the collection at the specified time.
		/// </summary>
		/// <param name="origItem">The Hierarchy to be deleted.</param>
		/// <param name="endTime">The time when the Hierarchy is removed.</param>
		new IHierarchyDefinition DeleteAt(IHierarchyDefinition origItem, System.DateTime endTime);


		/// <summary>
		/// Replaces the version of a Hierarchy in the collection at the specified time.
		/// </summary>
		/// <param name="origItem">The Hierarchy to be replaced.</param>
		/// <param name="endTime">The time at which the replacement occurs.</param>
		/// <returns>Returns the new version of the Hierarchy.</returns>
		new IHierarchyDefinitionBuilder ModifyAt(IHierarchyDefinition origItem, System.DateTime endTime);
	}
}
