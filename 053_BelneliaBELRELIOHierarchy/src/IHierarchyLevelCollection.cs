using System;

using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Collection of hierarchy levels; its FindDescendent methods walk level parent and child links
	/// at a given time.
	/// </summary>
	public interface IHierarchyLevelCollection : IClassedItemCollection
	{
		/// <summary>
		/// Adds a Hierarchy Level Definition to the collection.
		/// </summary>
		/// <param name="definition">The Hierarchy Level definition to add.</param>
		new void Add(IHierarchyLevelDefinition definition);


		/// <summary>
		/// Removes a Hierarchy Level Definition from the collection.
		/// </summary>
		/// <param name="definition">The Hierarchy Level to remove.</param>
		new void Remove(IHierarchyLevelDefinition definition);


		/// <summary>
		/// Replaces an existing Hierarchy Level with another.
		/// </summary>
		/// <param name="oldHierarchyLevel">The Hierarchy Level to be replaced.</param>
		/// <param name="newHierarchyLevel">The replacement Hierarchy Level.</param>
		new void Replace(IHierarchyLevelDefinition oldHierarchyLevel, IHierarchyLevelDefinition newHierarchyLevel);


		/// <summary>
		/// Creates a new Hierarchy Level Definition Builder and associates it to the
		/// collection.  Use CreateHeirarchyLevelDefinition on the returned object to
		/// create the Hierarchy Level and add it to this collection.
		/// </summary>
		/// <returns>A HierarchyLevelDefinitionBuilder associated to the collection.</returns>
		IHierarchyLevelDefinitionBuilder CreateHierarchyLevelDefinitionBuilder();


		/// <summary>
		/// Deletes a Hierarchy Level from the collection at the specified time.
		/// </summary>
		/// <param name="origItem">The Hierarchy Level to be deleted.</param>
		/// <param name="endTime">The time when the Hierarchy Level is removed.</param>
		new IHierarchyLevelDefinition DeleteAt(IHierarchyLevelDefinition origItem, DateTime endTime);


		/// <summary>
		/// Replaces the version of a Hierarchy Level in the collection at the specified time.
		/// </summary>
		/// <param name="origItem">The Hierarchy Level to be replaced.</param>
		/// <param name="endTime">The time at which the replacement occurs.</param>
		/// <returns>Returns the new version of the Hierarchy Level.</returns>
		new IHierarchyLevelDefinitionBuilder ModifyAt(IHierarchyLevelDefinition origItem, DateTime endTime);


		/// <summary>
		/// Starting at the level represented by baseID, go down 'generation' number of
		/// generations passed.  There is a somewhat subtle dichotomy of returned value
		/// and exception that this method can incur.  When a PK corrisponding to an unknown
		/// level object is passed, rather than throwing an exception you will get back null
		/// for the IHierarchyLevelDefinition (note that you will never receive null for the
		/// integer value or from FindDescendentID method).  Whereas if the PK you pass 
		/// <i>does</i> have a corresponding level object but no descendent matching the given
		/// criteria, then an exception will be thrown.  The subtle difference is that in the
		/// first case where you get a null returned value, is that it is harder to determine if
		/// an exception is the result, as it would be in the second case, or if just a
		/// buggy PK has been sent.  An exception, in this method, has absolutely everthing
		/// to do with the state machine that produced the hierarchy level definiton set
		/// immediately to be crawled.  The individual definitions are ok, just the aggregate
		/// of them conflicts with a particular PK's attempt to search the tree for a given
		/// descendent.
		/// </summary>
		/// <param name="baseID">The level PK to start our recursion from.</param>
		/// <param name="generation">The descendent's potential generation, from baseID.  
		/// Its value must be greater than or equal to zero.</param>
		/// <param name="atTime">The time the level is valid at.</param>
		/// <returns>The level PK of the matching descendent, or null if none found.</returns>
		int FindDescendentID(int baseID, int generation, DateTime atTime);


		/// <summary>
		/// Same as FindDescendentID but returns a level object instead of the PK.
		/// See FindDescendentID for more detailed comments.
		/// </summary>
		/// <param name="baseID">The level PK to start our recursion from.</param>
		/// <param name="generation">The descendent's potential generation, from baseID.  
		/// Its value must be greater than or equal to zero.</param>
		/// <param name="atTime">The time the level is valid at.</param>
		/// <returns>The level object of the matching descendent, or null if none found.</returns>
		IHierarchyLevelDefinition FindDescendent(int baseID, int generation, DateTime atTime);
	}
}
