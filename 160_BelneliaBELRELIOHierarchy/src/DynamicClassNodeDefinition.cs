using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Represents a a node in a hierarchy containing a dynamic class definition.
	/// </summary>
	public class DynamicClassNodeDefinition : IHierarchyClassNodeDefinition
	{
		/// <summary>
		/// Shared empty result returned when a node has no children, so callers must never write
		/// into it.
		/// </summary>
		private static readonly IHierarchyNodeDefinition[] noMatchingNodes = new IHierarchyNodeDefinition[0];

		/// <summary>
		/// Null until first requested. BuildChildNodesList fills it once and it is never rebuilt,
		/// so later repository changes are not seen by this node.
		/// </summary>
		private IHierarchyNodeDefinition[] dynamicChildNodes;
		private readonly JoinedRepositoryList joinedRepos;

		private readonly HierarchyDefinition hierarchy;
		private IHierarchyNodeDefinition parent;
		private readonly Type[] applicableComponents;
		private readonly IIdentifier contentIdentifier;
		private readonly int baseClassDefinitionID;

		private readonly int id;
		private readonly Guid	guid;
		private readonly string name;

		/// <summary>
		/// The constructor for the DynamicClassNodeDefinition used for join repository searching to generate dynamic nodes. 
		/// Will need to have the join repository passed in at trace time.
		/// </summary>
		/// <param name="joinedRepos">
		/// The <see cref="JoinedRepositoryList"/> searched for the child nodes.
		/// </param>
		/// <param name="hierarchy">
		/// A <see cref="HierarchyDefinition"/> containing the dynamic node.
		/// </param>
		/// <param name="parent">
		/// The <see cref="IHierarchyNodeDefinition"/> being this node's parent.
		/// </param>
		/// <param name="applicableComponents">
		/// The component types tracked at this node.
		/// </param>
		/// <param name="classDefinition">
		/// The <see cref="IClassDefinition"/> for this dynamic node.
		/// </param>
		public DynamicClassNodeDefinition(JoinedRepositoryList joinedRepos, HierarchyDefinition hierarchy, IHierarchyNodeDefinition parent, Type[] applicableComponents, IClassDefinition classDefinition)
		{
			this.joinedRepos = joinedRepos;
			this.hierarchy = hierarchy;
			this.parent = parent;
			this.applicableComponents = applicableComponents;
			this.contentIdentifier = classDefinition.CreateIdentifier();
			this.baseClassDefinitionID = classDefinition.ID;
			// Each node takes the next ID from the hierarchy, so building child lists consumes
			// IDs, and nodes rebuilt for the same class get new IDs.
			this.id	= hierarchy.NextDynamicNodeID();
			// The Guid is new per instance, so it identifies this node object, not the class
			// definition behind it.
			this.guid = Guid.NewGuid();
			this.name = classDefinition.Name;
		}

		/// <summary>
		/// Appends one identifier node per repository item whose IsClass term matches the given
		/// class ID. These nodes are leaves and add no further levels.
		/// </summary>
		private void GetRepositoryItemList(int classDefinitionID, ArrayList list)
		{
			/* Build a query with IsClass as the one element of a subquery like:
			 * 
			 * <SubQuery Logic="AND">
			 *		<ApplicableTypes>	Type A, Type B, Type C			</ApplicableTypes>
			 *		<Query FieldName="IsClass(12345)" Operator="eq" FieldValue="true" MatchCase="false" />
			 *		</Query>
			 * </SubQuery>
			 * 
			 * Where 12345 is the class definition id of the BaseClassDefinitionID.  This means that only
			 * elements of the supplied applicable types that are set to the current base class definition will be added as sub hierarchical level nodes.
			 */

            TextQueryBuilder query = new TextQueryBuilder();
            query.ApplicableTypes = this.ApplicableComponents;
            // The class ID is placed inside the field name, so an ID of 42 gives the field
            // "IsClass(42)".
            query.FieldName = "IsClass(" + classDefinitionID.ToString() + ")";
            query.FieldValue = "true";
            query.QueryOperator = QueryOperators.EqualsOperator;

			// visit all of the repositories using the join repository find multiple method
			IRepositoryItem[] results = joinedRepos.FindMultiple(query.CreateQuery());
			foreach(IRepositoryItem cd in results)
			{
				DynamicIdentifierNodeDefinition nodeDef = new DynamicIdentifierNodeDefinition((HierarchyDefinition) this.Hierarchy, this, cd);
				list.Add(nodeDef);
			}
		}

		/// <summary>
		/// Child class definitions are added before the matching repository items. Order here does
		/// not matter to callers, because SortedChildNodes re-sorts the list.
		/// </summary>
		private void BuildChildNodesList()
		{
			ArrayList list = new ArrayList();

			// BaseClassDefinition does a repository lookup on every call, so it is read once here.
			IClassDefinition classDef = this.BaseClassDefinition;
			if (classDef != null)
			{
                TextQueryBuilder query = new TextQueryBuilder();
                // Finds class definitions whose ParentClassID equals this class's ID, which are
                // the direct subclasses.
                query.ApplicableTypes = new Type[] { typeof(IClassDefinition) };
                query.FieldName = "ParentClassID";
                query.FieldValue = classDef.ID.ToString();
                query.QueryOperator = QueryOperators.EqualsOperator;
                IQuery q = query.CreateQuery();

                IRepositoryItem[] results = joinedRepos.FindMultiple(q);

                if (results != null)
                {
                    // Assumes every result is an IClassDefinition. An item of another type would
                    // throw an InvalidCastException here.
                    foreach (IClassDefinition cd in results)
                    {
                        // Subclass nodes inherit this node's applicable component types and
                        // repository list.
                        DynamicClassNodeDefinition nodeDef = new DynamicClassNodeDefinition(joinedRepos, (HierarchyDefinition)this.Hierarchy, this, ApplicableComponents, cd);
                        list.Add(nodeDef);
                    }
                }

				// now get all non-ClassDefinition elements who's term IsClass matches the base class definition.
				GetRepositoryItemList(classDef.ID, list);

				// Set only on this branch and the else branch. A null base class leaves the node
				// with an empty child array rather than null.
				dynamicChildNodes = (IHierarchyNodeDefinition[]) list.ToArray(typeof(IHierarchyNodeDefinition));
			}
			else
				dynamicChildNodes = new IHierarchyNodeDefinition[0];
		}

		/// <summary>
		/// Returns the class component types being tracked in the hierarchy at this level node.
		/// </summary>
		public Type[] ApplicableComponents
		{
			get {return applicableComponents;}
		}

		/// <summary>
		/// Gets the base class definition.
		/// </summary>
		public Belnelia.BELRELIO.Class.IClassDefinition BaseClassDefinition
		{
			get
			{
				int id = this.baseClassDefinitionID;

				// An ID of zero means no base class, and the getter returns null without querying.
				if (id != 0)
				{
					ITypeQualifiedIdentifier identifier = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.Class.IClassDefinition), id);
					// Requires the hierarchy to be a TimespanElement whose query processor is an
					// IQueryProcessor. Otherwise the casts throw.
					return (Belnelia.BELRELIO.Class.IClassDefinition) ((IQueryProcessor) ((TimespanElement) this.Hierarchy).QueryProcessor).Find(identifier);
				}
				else
					return null;
			}
		}

		/// <summary>
		///  Gets the id of the base class definition of this node.
		/// </summary>
		public int BaseClassDefinitionID
		{
			get {return this.baseClassDefinitionID;}
		}

		/// <summary>
		/// Gets the name of the image used for this nodes display content.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> containing the image name.
		/// </returns>
		public string GetImageName()
		{
			return Level?.ImageName;
		}
		
		/// <summary>
		/// Gets the name of the image during image expanded display states.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> returning the image name during open display content states.
		/// </returns>
		public string GetImageOpenName()
		{
			// Falls back to the closed image when the level has no open image. Both are null when
			// no level is found for this depth.
			return Level?.ImageOpenName ?? Level?.ImageName;
		}

		/// <summary>
		/// Indicates the type of element this node represents.
		/// </summary>
		public System.Type ContentType
		{
			get {return typeof(IClassDefinition);}
		}

		/// <summary>
		/// Represents the path relative to the root of the configuration tree.
		/// </summary>
		public string Path
		{
			get
			{
				string path = null;
				if (parent != null)
				{
					// Requires the parent to implement IHierarchyParentNode. A parent path of null
					// makes this node's name the whole path.
					path = ((IHierarchyParentNode)parent).Path;
				}

				if (path == null)
					path = this.Name;
				else
					path = path + "." + this.Name;

				return path;
			}
		}

		/// <summary>
		/// Returns the nodes parent node.
		/// </summary>
		public IHierarchyNodeDefinition ParentNode
		{
			get {return this.parent;}
		}

		/// <summary>
		/// The node's hierarchy level.
		/// </summary>
		public int LevelID
		{
			// Dynamic nodes have no stored level, so zero is returned. The actual level is looked
			// up by depth in Level.
			get {return 0;}
		}

		/// <summary>
		/// Retrieves all children of the node.
		/// </summary>
		public IHierarchyNodeDefinition[] AllChildNodes
		{
			get
			{
				// Recurses through every descendant and may trigger child list builds and
				// repository queries down the whole subtree.
				IHierarchyNodeDefinition[] nodes = this.ChildNodes;
				ArrayList list = new ArrayList(nodes);
				foreach(IHierarchyNodeDefinition child in nodes)
				{
					list.AddRange(child.AllChildNodes);
				}

				return (IHierarchyNodeDefinition[]) list.ToArray(typeof(IHierarchyNodeDefinition));
			}
		}

		/// <summary>
		/// Returns an array containing all child nodes of this node.
		/// </summary>
		/// <returns>
		/// A <see cref="NodeDefinition"/> array.
		/// </returns>
		public IHierarchyNodeDefinition[] ChildNodes
		{
			// Builds a fresh sort order from the hierarchy on every read.
			get {return SortedChildNodes(hierarchy.CreateChildSortOrder(hierarchy.ChildSortOrder));}
		}

		/// <summary>
		/// Returns the sorted child nodes using this hierarchies ChildSortOrder.
		/// </summary>
		/// <returns>
		/// A <see cref="NodeDefinition"/> array.
		/// </returns>
		public IHierarchyNodeDefinition[] SortedChildNodes(IHierarchySortOrder hierarchySortOrder)
		{
			if (dynamicChildNodes == null)
				BuildChildNodesList();

			if (dynamicChildNodes.Length > 0)
			{
				ArrayList al = new ArrayList();
				// Sorts a copy, so the cached array keeps its build order and each caller gets a
				// new array.
				al.AddRange(dynamicChildNodes);

				HierarchyNodeComparer comparer = new HierarchyNodeComparer(hierarchySortOrder);
				al.Sort(comparer);
				return (IHierarchyNodeDefinition[]) al.ToArray(typeof(IHierarchyNodeDefinition));
			}
			else
				return noMatchingNodes;
		}

		///<summary>
		///Returns the name of the image associated with this identifier node.
		///</summary>
		public string	ImageName		{get {return null;}}
		///<summary>
		///Returns the name of the image associated with this identifier node for it's open state.
		///</summary>
		public string	ImageOpenName	{get {return null;}}
		///<summary>
		///Returns the sort index of this node.
		///</summary>
		public int		SortIndex		{get {return 0;}}
		///<summary>
		///Returns a connection string that be used to access a help system.
		///</summary>
		public string	ToolTipURL		{get {return null;}}

		///<summary>
		///Returns an Dictionary collection object, with key's and name/value pairs to be used for colors and properties
		///of the node.
		///</summary>
		public System.Collections.IDictionary Attributes
		{
			get
			{
				// A new empty table is returned on every read, so changes made by a caller are not
				// kept.
				return new System.Collections.Hashtable();
			}
		}

		/// <summary>
		/// The hierarchy containing this node.
		/// </summary>
		public IHierarchyDefinition Hierarchy {get {return hierarchy;}}

		/// <summary>
		/// Returns the IHierarchyLevelDefinition associated with this node 
        /// by using information in the hierarchy level definition descriptor.
		/// </summary>
		public IHierarchyLevelDefinition Level {get {return hierarchy.FindHierarchyLevel(GenerationCount);}}

		/// <summary>
		/// Returns an enumerated value indicating the type of node this is.
		/// </summary>
		public HierarchyNodeType NodeType {get {return HierarchyNodeType.DynamicClassDefinitionNode;}}

		/// <summary>
		/// Returns the identifier of the repository item that this node represents.
		/// </summary>
		public IIdentifier ContentIdentifier {get {return contentIdentifier;}}

		/// <summary>
		/// Indicates if this node represents a configuration hierarchy node.
		/// </summary>
		public bool ConfigurationNode {get {return false;}}

		/// <summary>
		/// Returns the parent node id number.
		/// </summary>
		public int ParentNodeID {get {return this.parent.ID;}}

		/// <summary>
		/// Returns the depth from the root of the hierarchy for this node with zero being at the same depth as the root node.
		/// </summary>
		public int GenerationCount
		{
			get
			{
				int count = 0;
				// Counts ancestors. A direct child of a root with no parent gives 1. A cycle in
				// parent links would make this loop never end.
				for(IHierarchyNodeDefinition def = this.parent; def != null ; def = def.ParentNode)
				{
					count++;
				}
				return count;
			}
		}

		/// <summary>
		/// Returns a unique id number for this node within the hierarchy.
		/// </summary>
		public int		ID		{get {return this.id;}}

		/// <summary>
		/// Returns a guid assoicated with this node.
		/// </summary>
		public Guid		Guid	{get {return this.guid;}}

		/// <summary>
		/// Returns the name of the node.
		/// </summary>
		public string	Name	{get {return this.name;}}

	}
}
