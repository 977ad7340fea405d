using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface that represents a hierarchy.
	/// </summary>
	[ComponentType(typeof(IHierarchyController))]
	public interface IHierarchyDefinition : IAttributedItem
	{
		/// <summary>
		/// Return true if this hierarchy can contain only one of any particular content item.
		/// </summary>
		bool IsSingleInstance {get;}


		/// <summary>
		/// Return the level corresponding to the root node.
		/// </summary>
		[Exists(AllowNull=true)]
		IHierarchyLevelDefinition RootLevel {get;}


		/// <summary>
		/// Return the level ID corresponding to the root node.
		/// </summary>
		int RootLevelID {get;}


		/// <summary>
		/// Return a flat list of all nodes in the hierarchy.
		/// This method is dynamic and contains debug information for when the hierarchy
		/// is already being built and if, during its construction, a caller uses this
		/// method to obtain a list of nodes which are also among the ones being processed,
		/// then the caller is made aware of the currently unprepared status of those nodes
		/// and can react accordingly.
		/// </summary>
		IHierarchyNodeDefinition[] AllNodes {get;}


		/// <summary>
		/// Returns only the nodes that have the passed identifier.
		/// This method is dynamic and contains debug information for when the hierarchy
		/// is already being built and if, during its construction, a caller uses this
		/// method to obtain a list of nodes which are also among the ones being processed,
		/// then the caller is made aware of the currently unprepared status of those nodes
		/// and can react accordingly.
		/// </summary>
		/// <param name="identifier">Match all nodes that have this identifier.</param>
		/// <returns>An array of nodes that match, or an empty array.</returns>
		IHierarchyNodeDefinition[] FindNodes(IIdentifier identifier);


		/// <summary>
		/// Finds only the nodes with the passed ID.  Expected to only be zero or one.
		/// This method is dynamic and contains debug information for when the hierarchy
		/// is already being built and if, during its construction, a caller uses this
		/// method to obtain a list of nodes which are also among the ones being processed,
		/// then the caller is made aware of the currently unprepared status of those nodes
		/// and can react accordingly.
		/// </summary>
		/// <param name="id">Match all nodes that have this ID.</param>
		/// <returns>An array of nodes that match, not null.</returns>
		IHierarchyNodeDefinition FindNode(int id);


		/// <summary>
		/// Finds only the nodes with the passed ID.  Expected to be zero or one.
		/// This method is dynamic and contains debug information for when the hierarchy
		/// is already being built and if, during its construction, a caller uses this
		/// method to obtain a list of nodes which are also among the ones being processed,
		/// then the caller is made aware of the currently unprepared status of those nodes
		/// and can react accordingly.
		/// </summary>
		/// <param name="name">Match all nodes that have this ID.</param>
		/// <returns>The matching node or null, if no match found.</returns>
		IHierarchyNodeDefinition FindNode(string name);


		/// <summary>
		/// Returns the hierarchy node that corresponds to a slash-delimited
		/// set of node names.  This is a unique representation of the structure
		/// of all hierarchies.
		/// This method is dynamic and contains debug information for when the hierarchy
		/// is already being built and if, during its construction, a caller uses this
		/// method to obtain a list of nodes which are also among the ones being processed,
		/// then the caller is made aware of the currently unprepared status of those nodes
		/// and can react accordingly.
		/// </summary>
		/// <param name="path">The slash-delimited representation of the hierarchy
		/// node.  Excluding the root node.</param>
		/// <returns>The hierarchy node that corresponds to the path, or null if no
		/// such node can be found.</returns>
		IHierarchyNodeDefinition GetNode(string path);


		/// <summary>
		/// Similar to <see cref="GetNode"/>, except that it will perform a search of
		/// the immediate children for an entry matching the specified name.  Valid
		/// filters include:
		/// <list type="bullet">
		/// <item>/Root/Sub/name</item>
		/// <item>/Root/Sub</item>
		/// <item>/Root/name</item>
		/// <item>/Sub/name</item>
		/// <item>/Sub</item>
		/// <item>/name</item>
		/// <item>Sub/name</item>
		/// <item>name</item>
		/// </list>
		/// With the exception of the final (terminal) component, each component
		/// is expected to match one parent node.
		/// This method is dynamic and contains debug information for when the hierarchy
		/// is already being built and if, during its construction, a caller uses this
		/// method to obtain a list of nodes which are also among the ones being processed,
		/// then the caller is made aware of the currently unprepared status of those nodes
		/// and can react accordingly.
		/// </summary>
		/// <param name="pathFilter">The filter expression, as defined above</param>
		/// <returns>The set of nodes that match the filter expression.</returns>
		IHierarchyNodeDefinition[] FilterNodes(string pathFilter);


		/// <summary>
		/// Return true if this hierarchy contains the passed identifier.
		/// This method is dynamic and contains debug information for when the hierarchy
		/// is already being built and if, during its construction, a caller uses this
		/// method to obtain a list of nodes which are also among the ones being processed,
		/// then the caller is made aware of the currently unprepared status of those nodes
		/// and can react accordingly.
		/// </summary>
		/// <param name="identifier">An identifier to match hierarchy nodes to.</param>
		/// <returns>True if the hierarchy contains at least one node which matches the
		/// identifier, false otherwise.</returns>
		bool Contains(IIdentifier identifier);


		/// <summary>
		/// The root node of this hierarchy.
		/// </summary>
		IHierarchyNodeDefinition RootNode {get;}


		/// <summary>
		/// The root node's IDof this hierarchy.
		/// </summary>
		int RootNodeID {get;}


		/// <summary>
		/// Return true if this hierarchy contains more than one type of content item.
		/// </summary>
		bool IsContentMixed {get;}


		/// <summary>
		/// Return the type of items this hierarchy may contain.
		/// </summary>
		System.Type ContentType {get;}


		/// <summary>
		/// Returns true if this hierarchy is limited to a fixed number of levels.
		/// </summary>
		bool LimitLevelDepth {get;}


		/// <summary>
		/// The sort order of the children.
		/// </summary>
		SortOrder ChildSortOrder {get;}


		/// <summary>
		/// Create and return a HierarchySortOrder of the specified type.
		/// </summary>
		IHierarchySortOrder CreateChildSortOrder(SortOrder sortOrder);

		/// <summary>
		/// Create and return a HierarchyDisplayNameSortOrder using the specified args.
		/// </summary>
		IHierarchySortOrder CreateDisplayNameSortOrder(SortOrder sortOrder, int localeID, int businessProcessID);
	}
}
