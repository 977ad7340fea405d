using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// The default <see cref="IHierarchyDefinition"/> builder implementation.
	/// </summary>
	public sealed class HierarchyDefinitionBuilder: AttributedItemBuilder, IHierarchyDefinitionBuilder
	{
		/// <summary>
		/// Diagnostic logging log4net logger
		/// </summary>
		static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyDefinitionBuilder));
		private bool isContentMixed;
		private bool singleInstance;
		private int rootLevelID;
		private int rootNodeID;
		private int hierarchyNodesID;
		private System.Type contentType;
		private bool limitLevelDepth;
		private readonly System.Collections.IDictionary nodes;
		private IUniqueIDGenerator nodesIDGenerator;
		private bool rootNodeEstablished;
		private bool sortIndexFixupNeeded;
		private bool findRealNodes;


        private SortOrder childSortOrder = SortOrder.SortIndex;


        /// <summary>
        /// Create a new hierarchy builder given a repository to be associated with the builder and
        /// built hierarchies.
        /// </summary>
        /// <param name="repo">The repository.</param>
        public HierarchyDefinitionBuilder(Belnelia.Enterprise.Repository.IRepository repo)
		: base(repo)
		{
			this.nodes = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Create a new hierarchy builder as a copy of another builder, supporting the <see cref="Belnelia.Enterprise.Repository.ITimespanElementBuilder.Clone"/>
		/// method.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Unlike the default <see cref="Belnelia.Enterprise.Repository.ElementBuilder.Clone"/> implementation, this method will
		/// clone any contained <see cref="Belnelia.BELRELIO.Hierarchy.HierarchyNodeDefinitionBuilder"/>.
		/// </para>
		/// </remarks>
		/// <param name="source">Source hierarchy builder whose data values will be copied to the new instance.</param>
		public HierarchyDefinitionBuilder(HierarchyDefinitionBuilder source)
		: base((Belnelia.BELRELIO.Attribute.AttributedItemBuilder)source)
		{
			this.isContentMixed = source.isContentMixed;
			this.singleInstance = source.singleInstance;
			this.contentType = source.contentType;
			this.rootLevelID = source.rootLevelID;
			this.rootNodeID = source.rootNodeID;
			this.limitLevelDepth = source.limitLevelDepth;
			// Each node is copied into a new builder owned by this instance, so the two builders
			// do not share node objects; the ID generator is shared.
			this.nodes = new System.Collections.Hashtable(source.nodes.Count);
            this.childSortOrder = source.ChildSortOrder;
			foreach(HierarchyNodeDefinitionBuilder hn in source.nodes.Values)
			{
				this.nodes.Add(hn.ID, new HierarchyNodeDefinitionBuilder(this, hn));
			}
			this.hierarchyNodesID = source.hierarchyNodesID;
            this.nodesIDGenerator = source.nodesIDGenerator;
		}

		#region IHierarchyDefinitionBuilder implementation

		#region Member properties

		/// <summary>
		/// Gets enumeration array of <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> instances currently 
		/// registered in this hierarchy definition.
		/// </summary>
		/// <remarks>
		/// Instances are intended to be short-lived and the array may not reflect updates to the underlying node data cache after it
		/// is first requested.
		/// </remarks>
		public IHierarchyNodeDefinitionBuilder[] HierarchyNodes { get { return this.AllNodes; } }


		/// <summary>
		/// Gets the interface type constructed by this builder - for <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinitionBuilder"/>, <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition"/>
		/// </summary>
		public override System.Type CreatedType { get { return typeof(IHierarchyDefinition); } }
		#endregion

		#region ElementBuilder overrides

		/// <summary>
		/// A <see cref="Belnelia.BELRELIO.Hierarchy.HierarchyDefinitionBuilder"/> specialization of the <see cref="Belnelia.Enterprise.Repository.ElementBuilder.Clone"/>
		/// method.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Unlike the default <see cref="Belnelia.Enterprise.Repository.ElementBuilder.Clone"/> implementation, this method will
		/// clone any contained <see cref="Belnelia.BELRELIO.Hierarchy.HierarchyNodeDefinitionBuilder"/>.
		/// </para>
		/// </remarks>
		public override Belnelia.Enterprise.Repository.ITimespanElementBuilder Clone()
		{
			return new HierarchyDefinitionBuilder(this);
		}


		/// <summary>
		/// Copy data from an arbitrary identified item to the initial state of the builder.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If the <see cref="Belnelia.Enterprise.IIdentity"/> is an <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition"/>,
		/// content type, singleInstance, isContentMixed, rootLevelID, rootNodeID, isContentMixed, limitLevelDepth and node definitions
		/// will be initialized from the content of the <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition"/>
		/// </para>
		/// </remarks>
		/// <param name="initialState">State object from which initial values should be copied.</param>
		public override void Copy(Belnelia.Enterprise.IIdentity initialState)
		{
			base.Copy(initialState);
			this.hierarchyNodesID = 0;
			this.contentType = null;
			this.singleInstance = false;
			this.isContentMixed = false;
			this.rootLevelID = 0;
			this.rootNodeID = 0;
			this.limitLevelDepth = false;
            this.childSortOrder = SortOrder.SortIndex;
            // State is reset first, so a non-hierarchy source leaves the builder empty instead of
            // carrying stale values.
            this.nodes.Clear();
			if(initialState is Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition)
			{
				int rootID = 0;
				// The type test above is against the interface, but this cast needs the concrete
				// HierarchyDefinition and throws for any other implementation.
				Belnelia.BELRELIO.Hierarchy.HierarchyDefinition initialStateHier = (Belnelia.BELRELIO.Hierarchy.HierarchyDefinition)initialState;
				Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinition rootNode = initialStateHier.RootNode;
				if(rootNode != null)
				{
					// A reference node contributes its configured ID, the key under which
					// configured nodes are stored below.
					if(rootNode is Belnelia.BELRELIO.Hierarchy.HierarchyReferenceNodeDefinition)
					{
						rootID = ((Belnelia.BELRELIO.Hierarchy.HierarchyReferenceNodeDefinition)rootNode).ConfiguredID;
					}
					else
					{
						rootID = rootNode.ID;
					}
				}

				this.contentType = initialStateHier.ContentType;
				this.singleInstance = initialStateHier.IsSingleInstance;
				this.isContentMixed = initialStateHier.IsContentMixed;
				this.rootLevelID = initialStateHier.RootLevelID;
				this.rootNodeID = rootID;
				this.limitLevelDepth = initialStateHier.LimitLevelDepth;
                this.childSortOrder = initialStateHier.ChildSortOrder;
				this.hierarchyNodesID = initialStateHier.HierarchyNodesID;
                foreach (IHierarchyNodeDefinition hnd in initialStateHier.RawNodes)
				{
					// Only configuration nodes are copied, keyed by their raw ID.
					if(hnd.ConfigurationNode)
						this.nodes.Add(((IHierarchyConfiguredNode)hnd).RawID, new Belnelia.BELRELIO.Hierarchy.HierarchyNodeDefinitionBuilder
                            (this, hnd));
                }
			}
		}

		/// <summary>
		/// Create a new <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition"/> using the current state variables of
		/// the builder.
		/// </summary>
		public  IHierarchyDefinition CreateHierarchyDefinition()
		{
			return (IHierarchyDefinition)this.Create();
		}
	

		/// <summary>
		/// Create a new <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition"/> implementation instance
		/// configured to the specified <see cref="Belnelia.Enterprise.Repository.Timespan"/> using the current
		/// state variables of the builder.
		/// </summary>
		/// <param name="timespan">Timespan for which the new implementation instance will be valid.</param>
        /// <param name="builder">Hierachy definition builder that will be passed to the contructed element instance</param>
		/// <remarks>
		/// <para>
		/// This implementation method does not set any further state variables based on the builder values.
		/// </para>
		/// </remarks>
		/// <returns>
		/// Implementation type supporting interface <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinition"/>.
		/// </returns>
		public override ITimespanElement CreateElement(Belnelia.Enterprise.Repository.Timespan timespan, ITimespanElementBuilder builder)
		{
            return new Belnelia.BELRELIO.Hierarchy.HierarchyDefinition(timespan,(HierarchyDefinitionBuilder)builder);
		}

		/// <summary>
		/// Create ID values for configured nodes when not defined
		/// </summary>
		protected override void CreateIDs()
		{
			base.CreateIDs();
			// Pending sort-index fix-ups are applied before IDs are taken, so the stored indexes
			// are already consecutive.
			this.ValidateSortIndexes();
			// A new hierarchyNodesID is allocated only when nodes exist and the previous ID was
			// cleared by an edit. The generator is looked up once and cached.
			if(this.nodes.Count > 0 && this.hierarchyNodesID == 0)
			{
                if (nodesIDGenerator == null)
                {
                    nodesIDGenerator = this.GetUniqueIDGenerator(typeof(Belnelia.BELRELIO.Hierarchy.HierarchyNodeDefinitionBuilder));
                    if (nodesIDGenerator == null)
                        nodesIDGenerator = NullUniqueIDGenerator.Instance;
                }
                this.hierarchyNodesID = nodesIDGenerator.CreateID();
			}
		}

		public override void ClearTimedData()
		{
			this.isContentMixed = false;
			this.singleInstance = false;
			this.RootLevelID = 0;
			this.RootNodeID = 0;
			this.HierarchyNodesID = 0;
			this.ContentType = null;
			this.LimitLevelDepth = false;
            this.childSortOrder = SortOrder.SortIndex;
            this.nodes.Clear();
			base.ClearTimedData();
		}
		#endregion

		/// <summary>
		/// Gets or Sets a flag value indicating if hierarchy nodes are mixed type.
		/// When the flag is true, the <see cref="Belnelia.BELRELIO.Hierarchy.HierarchyDefinitionBuilder.ContentType"/> is null.
		/// </summary>
		/// <remarks>
		/// Defaults to false
		/// </remarks>
		public bool IsContentMixed
		{
			get{ return this.isContentMixed;}
			set{ this.isContentMixed = value;}
		}

        /// <summary>
        /// Get and Set the value determining if this instance is a single-instance hierarchy.
        /// </summary>
        public bool IsSingleInstance
        {
            get { return singleInstance; }
            set { singleInstance = value; }
        }

		/// <summary>
		/// Gets or Sets the content type of the hierarchy when not
		/// mixed.  See <see cref="Belnelia.BELRELIO.Hierarchy.HierarchyDefinitionBuilder.IsContentMixed"/>
		/// </summary>
		public System.Type ContentType
		{
			get
			{
				// Without an explicit type and when content is not mixed, the type is taken from
				// the first node that has one, in Hashtable order, and then cached.
				if (contentType == null && !this.isContentMixed)
				{
					foreach (System.Collections.DictionaryEntry nodeEntry in nodes)
					{
						this.contentType = ((HierarchyNodeDefinitionBuilder) nodeEntry.Value).ContentType;
						if (contentType != null)
							break;
					}
				}
				return this.contentType;
			}
			set
			{
				this.contentType = value;
				// Setting a type turns off mixed content; setting null leaves the flag unchanged.
				if(contentType != null)
					this.isContentMixed = false;
			}
		}
		/// <summary>
		/// Gets or Sets the ID for the root level of the hierarchy.
		/// </summary>
		public int RootLevelID
		{
			get{ return this.rootLevelID;}
			set{ this.rootLevelID = value;}
		}
		/// <summary>
		/// Gets or Sets the root level of the hierarchy.
		/// </summary>
		public Belnelia.BELRELIO.Hierarchy.IHierarchyLevelDefinition RootLevel
		{
			get
			{
				Belnelia.BELRELIO.Hierarchy.IHierarchyRepository repo = (Belnelia.BELRELIO.Hierarchy.IHierarchyRepository)
					this.QueryProcessor;
				return (Belnelia.BELRELIO.Hierarchy.IHierarchyLevelDefinition)repo.Levels.Find
					(this.rootLevelID);
			}
			// Assigning null throws a NullReferenceException.
			set{ this.rootLevelID = value.ID;}
		}

		/// <summary>
		/// Gets or Sets the ID of the hierarchy root node.
		/// </summary>
		public int RootNodeID
		{
			get
			{
				// Set root node when undefined
				if(!this.rootNodeEstablished && this.nodes.Count > 0)
				{
					HierarchyNodeDefinitionBuilder rootNode = null;
					// The scan also checks that every non-root node's parent is registered, so a
					// read of RootNodeID can throw even when the root itself is well formed.
					foreach(HierarchyNodeDefinitionBuilder hn in this.nodes.Values)
					{
						if(hn.ParentNodeID == 0)
						{
							if (rootNode == null)
								rootNode = hn;
							else
							{
								// Exactly one node may have ParentNodeID 0; a second one is a
								// duplicate root.
								throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RootNodeID", new DuplicateRootNodeException(this.Name));
							}
						}
						else
						{
							if (!this.nodes.Contains(hn.ParentNodeID))
							{
								throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RootNodeID", new MissingNodeDefinitionException(hn.ParentNodeID));
							}							
						}
					}
					// When no root ID was configured, the single parentless node becomes the root
					// and gets at least sort index 1, the value the sort-index fix-up expects.
					if (this.rootNodeID == 0 && rootNode != null)
					{
						this.rootNodeID = rootNode.ID;
						this.rootNodeEstablished = true;
						if (rootNode.SortIndex <= 0)
							rootNode.SortIndex = 1;
					}
					else if (rootNode != null)
					{
						// A root ID that was set explicitly must agree with the parentless node
						// found in the node set.
						if (this.rootNodeID != rootNode.ID)
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RootNodeID", new System.InvalidOperationException("Root Node ID does not match the configured Nodes."));
						}
					}
					else
					{
						// Nodes exist but none has parent ID 0, so the tree has no root.
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RootNodeID", new System.InvalidOperationException("No Root Node defined for Hierarchy"));
					}
				}
				// With no nodes this returns the stored ID unchecked, which may be 0.
				return this.rootNodeID;
			}
			set
			{
				this.rootNodeID = value;
				this.rootNodeEstablished = false;
			}
		}

		/// <summary>
		/// Gets or Sets the ID associated with the hierarchy nodes.
		/// </summary>
		public int HierarchyNodesID
		{
			get{ return this.hierarchyNodesID;}
			set{ this.hierarchyNodesID = value;}
		}


		/// <summary>
		/// Gets or Sets flag that enforces level depth for items created in the hierarchy.
		/// </summary>
		public bool LimitLevelDepth
		{
			get{ return this.limitLevelDepth;}
			set{ this.limitLevelDepth = value;}
		}

        /// <summary>
        /// A flag value that controls access the actually stored hierarchy nodes.
        /// </summary>
        /// <remarks>
        /// When this property is false, all node results will be a copy of the original node.
        /// </remarks>
        public bool FindRealNodes
        {
            get { return findRealNodes; }
            set { findRealNodes = value; }
        }
		#endregion

		#region Internal node access
		/// <summary>
		/// Get the child nodes for a particular parent.
		/// </summary>
		/// <param name="parentID">Indicates the parent, 0 means the top-level nodes</param>
		/// <returns>Array of children found, could be empty, probably not null</returns>
		internal IHierarchyNodeDefinitionBuilder[] ChildNodes(int parentID)
		{
            return SortedChildNodes(parentID, CreateChildSortOrder(this.ChildSortOrder));
		}

		/// <summary>
		/// Get the child nodes for a particular parent in the specified order
		/// </summary>
		/// <param name="parentID">Indicates the parent, 0 means the top-level nodes</param>
        /// <param name="hierarchySortOrder">Sort order to use</param>
		/// <returns>Array of children found, could be empty, probably not null</returns>
		internal IHierarchyNodeDefinitionBuilder[] SortedChildNodes(int parentID, IHierarchySortOrder hierarchySortOrder)
		{
			ArrayList nodeList = new ArrayList();
			foreach(IHierarchyNodeDefinitionBuilder node in nodes.Values)
			{
				if(node.ParentNodeID == parentID)
					nodeList.Add(node);
			}
			// Sort it
            nodeList.Sort(new HierarchyNodeBuilderComparer(hierarchySortOrder));

			return (IHierarchyNodeDefinitionBuilder[])nodeList.ToArray(typeof(IHierarchyNodeDefinitionBuilder));
		}
		#endregion

		#region Manage node construction
		/// <summary>
		/// Create a new node definition builder
		/// </summary>
		/// <returns>An unconfigured <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> instance.</returns>
        public IHierarchyNodeDefinitionBuilder CreateNodeBuilder()
		{
			return new HierarchyNodeDefinitionBuilder(this);
		}

		/// <summary>
        /// Register a <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> with the <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinitionBuilder"/>.
		/// </summary>
        /// <param name="node">Node definition instance to register.</param>
        public void AddNode(IHierarchyNodeDefinitionBuilder node)
        {
            this.AddNode(node, false);
        }

        /// <summary>
        /// Register a <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> with the <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyDefinitionBuilder"/>.
        /// </summary>
        /// <param name="node">Node definition instance to register.</param>
        /// <param name="loading">Flag indicating if we are loading the sort indices from the database.</param>
        public void AddNode(IHierarchyNodeDefinitionBuilder node, bool loading)
		{
			if(node == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddNode", new ArgumentNullException("node"));
			if(node.ID == 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddNode", new InvalidIDException(0));
			if(nodes.Contains(node.ID))
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddNode", new DuplicateIDException(node.ID));
			// A clone is stored, so later changes to the caller's instance do not affect the
			// registered node.
			nodes.Add(node.ID, node.Clone());
			// Any change to the node set clears hierarchyNodesID, and CreateIDs then allocates a
			// new one.
			this.hierarchyNodesID = 0;
            // While loading from storage, missing sort indexes only raise the flag, so siblings
            // are renumbered once in ValidateSortIndexes rather than after every row.
            if (loading)
            {
                if (node.SortIndex <= 0)
                {
                    this.sortIndexFixupNeeded = true;
                }
            }
            else
            {
                // Outside loading, a missing index renumbers the new node's siblings at once under
                // the current child sort order.
                if (node.SortIndex <= 0)
                    this.FixupChildSortIndexValues(node);
            }

		}

		/// <summary>
		/// Adds a node to the hierarchy.
		/// </summary>
		/// <param name="nodeName">Node name, required</param>
		/// <param name="parentNodePath">Tree path to parent node, if null or empty will attach to hierarchy root</param>
		/// <param name="nodeType">Indicates the node type</param>
        public Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder AddNode(string nodeName, string parentNodePath, Belnelia.BELRELIO.Hierarchy.HierarchyNodeType nodeType)
		{
			if(string.IsNullOrEmpty(nodeName))
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddNode", new System.ArgumentException("NodeName argument required", "nodeName"));

			Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder nodeBuilder = CreateNodeBuilder();
			nodeBuilder.CreateIdentity();
			nodeBuilder.Name = nodeName;
			nodeBuilder.NodeType = nodeType;
			// Blank or whitespace-only paths attach the node to no parent, so it becomes
			// parentless, a root candidate.
			if(parentNodePath != null && !string.IsNullOrEmpty(parentNodePath.Trim()))
			{
				nodeBuilder.SetParentNode(parentNodePath);
			}
			this.AddNode(nodeBuilder, false);
			if(parentNodePath == null || string.IsNullOrEmpty(parentNodePath.Trim()))
			{
				// The node is looked up by path rather than returned directly because AddNode
				// stores a clone. Without a parent path the name is looked up as the root's name,
				// so this returns null unless the new node is itself the root.
				return this.GetNode(nodeName);
			}
			else
			{
				return this.GetNode(parentNodePath + "." + nodeName);
			}
		}

		/// <summary>
		/// Replace an already registered <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/>.
		/// </summary>
		/// <param name="node">Node with the same ID as of a node already registered.</param>
        public void ReplaceNode(IHierarchyNodeDefinitionBuilder node)
		{
			if(node == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ReplaceNode", new ArgumentNullException("node"));
			if(node.ID == 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ReplaceNode", new InvalidIDException(0));
			// Remove followed by Add also registers a node whose ID was not there before, so this
			// behaves as an upsert.
			this.nodes.Remove(node.ID);
			nodes.Add(node.ID, node.Clone());
			this.hierarchyNodesID = 0;
            // Siblings are renumbered even if the index is positive, because the replacement may
            // carry a changed index or name.
            this.FixupChildSortIndexValues(node);
		}

		/// <summary>
		/// Remove the node with the given ID and all of its children
		/// </summary>
		/// <param name="nodeID">Non-zero ID of node to remove.</param>
        public void RemoveNode(int nodeID)
		{
			if(nodeID == 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RemoveNode", new InvalidIDException(nodeID));
			// Assemble set of children
			ArrayList children = new ArrayList();
			foreach(IHierarchyNodeDefinitionBuilder node in this.nodes.Values)
			{
				if(node.ParentNodeID == nodeID)
					children.Add(node);
			}
			// Children are gathered first and removed afterwards, because removing entries from
			// the Hashtable while enumerating its Values would invalidate the enumerator.
			// Recursion is depth first.
			foreach(IHierarchyNodeDefinitionBuilder node in children)
			{
				RemoveNode(node.ID);
			}
			// Removing an unknown ID does nothing, but hierarchyNodesID is still cleared.
			this.nodes.Remove(nodeID);
			this.hierarchyNodesID = 0;
			if(nodeID == this.rootNodeID)
			{
				this.rootNodeID = 0;
				this.rootNodeEstablished = false;
			}
		}

		/// <summary>
		/// Remove the node with the given node path and all of its children
		/// </summary>
		/// <param name="nodePath">Path to node to remove.</param>
        public void RemoveNode(string nodePath)
		{
			if(string.IsNullOrEmpty(nodePath))
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "RemoveNode", new System.ArgumentException("NodePath argument required", "nodePath"));
            Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder node = this.GetNode(nodePath);
			if(node != null)
				this.RemoveNode(node.ID);
		}

		/// <summary>
		/// Search for a hierarchy node definition having content with the given identifier.
		/// </summary>
		/// <param name="contentIdentifier">Identifies the content.</param>
        /// <returns>An array of zero or more <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> matching
		/// <paramref name="contentIdentifier"/>.</returns>
        public IHierarchyNodeDefinitionBuilder[] FindNodes(Belnelia.Enterprise.IIdentifier contentIdentifier)
		{
			ArrayList array = new ArrayList();
			IIdentifier identifier = Canonicalize(contentIdentifier);
			HierarchyNodeDefinitionBuilder node = null;
			foreach(object n in this.nodes)
			{
				node = n as HierarchyNodeDefinitionBuilder;
				if(node == null && n is System.Collections.DictionaryEntry)
					node = ((System.Collections.DictionaryEntry)n).Value as HierarchyNodeDefinitionBuilder;
                // A clone of each match is returned, even when FindRealNodes is set.
                if(node != null && identifier.Equals(node.ContentIdentifier))
					array.Add(node.Clone());
			}

            IHierarchyNodeDefinitionBuilder[] nodeArray = new Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[array.Count];
			array.CopyTo(nodeArray, 0);
			return nodeArray;
		}

		/// <summary>
		/// Search for a hierarchy node definition with the given ID.
		/// </summary>
		/// <param name="id">ID of the node to be found.</param>
        /// <returns>A <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> instance or null.</returns>
        public IHierarchyNodeDefinitionBuilder FindNode(int id)
		{
            IHierarchyNodeDefinitionBuilder node = null;
			if(id == 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "FindNode", new InvalidIDException(0));
			object nodeObj = nodes[id];
			if(nodeObj == null)
				return null;      
            // With FindRealNodes set, callers get the stored instance and their edits change the
            // hierarchy directly; otherwise they get a clone.
            if(this.FindRealNodes)
                node = (IHierarchyNodeDefinitionBuilder)nodeObj;
            else
                node = ((IHierarchyNodeDefinitionBuilder)nodeObj).Clone();
			return node;
		}

		/// <summary>
		/// Search for a hierarchy node definition with the given path.
		/// </summary>
		/// <param name="nodePath">node path, a list of node names separated by . characters
		/// </param>
        /// <returns><see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> instance whose node string matches
		/// <paramref name="nodePath"/> if one is found, null otherwise.</returns>
        public IHierarchyNodeDefinitionBuilder GetNode(string nodePath)
		{
			if(string.IsNullOrEmpty(nodePath))
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "FindNode", new System.ArgumentException("NodePath argument is required", "nodePath"));

            IHierarchyNodeDefinitionBuilder node = this.RootNode; // Check the root first
			if(node != null)
			{
				char[] delims = {'.'};
				string[] strs = nodePath.Split(delims);
				// The first path segment must equal the root node's name, and the comparison is
				// exact and case sensitive. Example: "Root.A.B" looks up child A under Root and
				// then B under A.
				if(node.Name == strs[0])  // Trust caller to precondition by removing leading hierarchy name
				{ // Could be the one - make sure all containing nodes are found
					return FindNode(node, 1, strs);
				}
			}
			return null;
		}

		/// <summary>
		/// Find the node based on a given array of node names and given a start index on the array.
		/// </summary>
		/// <param name="nodeBuilder">Node to be searched.</param>
		/// <param name="index">Index on the nodeName array to find this node.</param>
		/// <param name="names">Node names in the path of the searched node.</param>
		/// <returns>A<see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> 
		/// having the hierarchy path <paramref name="nodeBuilder"/> appended with the <paramref name="names"/> lists starting at  the indexed
		/// string at <paramref name="index"/>.</returns>
        public IHierarchyNodeDefinitionBuilder FindNode(IHierarchyNodeDefinitionBuilder nodeBuilder, int index, string[] names)
		{
			IHierarchyNodeDefinitionBuilder childNode = null;
			// Once every name is consumed, the current node is the result; the first child with a
			// matching name is followed, so later siblings with the same name are never reached.
			if(index < names.Length)
			{
                foreach (IHierarchyNodeDefinitionBuilder cn in nodeBuilder.ChildNodes)
				{
					if(cn.Name == names[index])
					{
						childNode = FindNode(cn, index+1, names);
						break;
					}
				}
			}
			else
			{
				childNode = nodeBuilder;
			}
			return childNode;
		}

		/// <summary>
		/// Get the root node definition builder
		/// </summary>
        /// <returns>A <see cref="Belnelia.BELRELIO.Hierarchy.HierarchyNodeDefinitionBuilder"/> instance for the root node.</returns>
        public HierarchyNodeDefinitionBuilder GetRootNode()
		{
            HierarchyNodeDefinitionBuilder rootNode = null;
			// Reading RootNodeID can throw when the node set has no single valid root.
			int nodeID = this.RootNodeID;
			if(nodeID > 0)
				rootNode = (HierarchyNodeDefinitionBuilder)this.nodes[nodeID];

			return rootNode;
		}

		/// <summary>
		/// Gets the root <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder"/> for this builder.
		/// </summary>
		public Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder RootNode
		{
			get{ return this.GetRootNode();}
		}

		/// <summary>
		/// Get the list of all configured node definitions
		/// </summary>
		public Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[] AllNodes
		{
			get
			{
                Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[] nodeArray = new Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[nodes.Count];
				nodes.Values.CopyTo(nodeArray, 0);
				return nodeArray;
			}
		}
		#endregion

		#region Miscellaneous item methods
		/// <summary>
		/// Canonicalize an arbitrary identifier using hierarchy repository logic.
		/// </summary>
		/// <param name="identifier">An <see cref="Belnelia.Enterprise.IIdentifier"/> instance.</param>
		/// <returns>An equivalent identifier instance using representation standard for the hierarchy repository.</returns>
		public IIdentifier Canonicalize(IIdentifier identifier)
		{
            if (this.QueryProcessor == null)
                return identifier;
            return ((Belnelia.BELRELIO.Hierarchy.HierarchyRepository)(this.QueryProcessor)).Canonicalize(identifier);
		}

		#endregion

		#region Persistence support methods
		/// <summary>
		/// Copy data from enumeration of <see cref="Belnelia.Enterprise.Repository.IRepositoryItem"/> instances to
		/// an empty <see cref="System.Data.DataTable"/> schema instance.
		/// </summary>
		/// <param name="dataTable">Untyped data table instance.</param>
		/// <param name="items">Enumeration of <see cref="Belnelia.Enterprise.Repository.IRepositoryItem"/> instances to be copied.  Only
		/// instances that are compatible with this builder instance will be copied.</param>
		/// <remarks>
		/// <para>
		/// For every compatible instance a new DataRow instance with columns of <paramref name="dataTable"/> will be created
		/// and data from the instance will be written to the row and added to the <paramref name="dataTable"/>.
		/// </para>
		/// </remarks>
		public override void FillDataRows(System.Data.DataTable dataTable, IEnumerable items)
		{
			foreach(IRepositoryItem ri in items)
			{
                if (ri is Belnelia.BELRELIO.Hierarchy.HierarchyDefinition)
				{
					DataRow dataRow = dataTable.NewRow();
                    ((Belnelia.BELRELIO.Hierarchy.HierarchyDefinition)ri).FillDataRow(dataRow);
					dataTable.Rows.Add(dataRow);
				}
			}
		}

		/// <summary>
		/// Completes a <see cref="System.Data.DataTable"/> schema with built-in type columns.
		/// </summary>
		/// <param name="dataTable">New untyped data table with columns added by builder instances.</param>
		/// <param name="query">Query providing type hints.</param>
		/// <remarks>
		/// <para>
		/// Extends the default
		/// <see cref="Belnelia.Enterprise.Repository.ElementBuilder.CreateDataTable"/> method
		/// with columns necessary to persist the unique state of
		/// <see cref="Belnelia.BELRELIO.Hierarchy.HierarchyDefinitionBuilder"/> instances.
		/// </para>
		/// </remarks>
		public override void CreateDataTable(System.Data.DataTable dataTable, IQuery query)
		{
			base.CreateDataTable (dataTable, query);
			dataTable.Columns.Add(new DataColumn("ContentType", typeof(string)));
			// The column is named IsContextMixed, not IsContentMixed; stored rows depend on this
			// exact name.
			dataTable.Columns.Add(new DataColumn("IsContextMixed", typeof(bool)));
            dataTable.Columns.Add(new DataColumn("IsSingleInstance", typeof(bool)));
			dataTable.Columns.Add(new DataColumn("RootLevelID", typeof(int)));
			dataTable.Columns.Add(new DataColumn("LimitLevelDepth", typeof(bool)));
		}
		#endregion

		#region Content type checking
		/// <summary>
		/// Check node content for compatible hierarchy levels.
		/// </summary>
		/// <param name="hierarchyID">ID of hierarchy containing configured nodes.</param>
		/// <param name="itemType">Type of item which can be used to configure the hierarchy.</param>
        public void CheckNodeContentType(int hierarchyID, Type itemType)
		{
			// Mixed-content hierarchies skip the type check entirely.
			if(!this.isContentMixed)
			{
                IHierarchyNodeDefinitionBuilder node = this.RootNode;
				if(node != null)
					this.CheckNodeContentType(hierarchyID, node, itemType);
			}
		}
		/// <summary>
		/// Check all node content for compatible hierarchy levels on a specific node.
		/// </summary>
		/// <param name="hierarchyID">ID of hierarchy containing configured node.</param>
		/// <param name="node">Node definition to be checked.</param>
		/// <param name="itemType">Type of item which can be used to configure the hierarchy.</param>
        public void CheckNodeContentType(int hierarchyID, IHierarchyNodeDefinitionBuilder node, Type itemType)
		{
			IIdentifierID itemIID = null;
            if (this.QueryProcessor != null)
			{
				IIdentifierConverter converter = ((RepositoryBase)(HierarchyRepository)this.QueryProcessor).IdentifierConverter;
				if(converter != null)
				{
					itemIID = (IIdentifierID) converter.Convert
						(new TypeQualifiedIdentifier(itemType), typeof(IIdentifierID));
				}
			}
			//no else clause - item base repository supports identifier types we don't know about but will figure out
			CheckNodeContentType(hierarchyID, node, itemType, itemIID);
		}

		private void CheckNodeContentType(int hierarchyID, IHierarchyNodeDefinitionBuilder node, Type itemType, IIdentifierID iid)
		{
			// Query is of specific type
			if(node.ContentIdentifier != null)
			{
				// Type-qualified content must match the item type exactly; subclasses are
				// rejected.
				if(node.ContentIdentifier is ITypeQualifiedQuery)
				{
					if(((ITypeQualifiedQuery) node.ContentIdentifier).ItemType != itemType)
					{
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CheckNodeContentType", new InvalidContentTypeException(hierarchyID, node.ID, node.ContentIdentifier));
					}
				}
				else if(node.ContentIdentifier is IIdentifierID)
				{
					// Check
					IIdentifierID IID = (IIdentifierID)node.ContentIdentifier;
					if(IID != null)
					{
						// iid stays null when there is no query processor or converter, and this
						// comparison then throws.
						if(!(IID.ComponentID == iid.ComponentID && IID.CollectionID == iid.CollectionID))
						{
                            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CheckNodeContentType", new InvalidContentTypeException(hierarchyID, node.ID, node.ContentIdentifier));
						}							
					}					
				}
				//no else clause - if we don't know it, the identifier has to do the work of determining.
			}
			foreach(IHierarchyNodeDefinitionBuilder child in node.ChildNodes)
			{
				this.CheckNodeContentType(hierarchyID, child, itemType, iid);
			}
		}
		#endregion

		#region Copy support
		/// <summary>
		/// Re-initialize id fields when initial state copied
		/// </summary>
		protected override void CopiedElementInitialize()
		{
			base.CopiedElementInitialize();
			this.hierarchyNodesID = 0;
        }
		#endregion

		#region Sort index support methods
        /// <summary>
        /// Get or set the sort order for child nodes
        /// </summary>
        public SortOrder ChildSortOrder
        {
            get { return childSortOrder; }
            set 
            { 
                childSortOrder = value;
                // Orders other than User, Unordered, SortIndex and SortIndexDescending renumber
                // the whole tree at once, so stored indexes match the new order.
                if (value != SortOrder.User
                     && value != SortOrder.Unordered
                     && value != SortOrder.SortIndex
                     && value != SortOrder.SortIndexDescending)
                {
                    this.sortIndexFixupNeeded = true;
                    this.ValidateSortIndexes();
                }
            }
        }
        /// <summary>
        /// Validate the SortIndex values.
        /// </summary>
        internal void ValidateSortIndexes()
        {
            // Fix-up runs only when a flag was raised, either by AddNode during loading with a
            // node whose sort index is zero or less, or by choosing a sort order other than User,
            // Unordered, SortIndex or SortIndexDescending. The flag is cleared after one pass, so
            // later index changes are not renumbered here.
            if (this.sortIndexFixupNeeded)  // Fix-up the sort indexes
            {
                // The root needs a positive sort index before its subtree is renumbered; RootNode
                // and RootNodeID can throw when the node set has no single root or names a missing
                // parent.
                if(this.RootNode != null && this.RootNode.SortIndex <= 0)
                    this.RootNode.SortIndex = 1;  // Must have this or we don't fix rest
                // Renumbering starts from the children of the root node, so nodes whose parent ID
                // is zero are not renumbered here and only the root's own index is fixed, on the
                // line above.
                this.validateSortIndexes(this.RootNodeID, 0);
                this.sortIndexFixupNeeded = false;
            }
        }
		/// <summary>
		/// Fix up any child sort indexes below a given node
		/// </summary>
		/// <param name="nodeId">Parent node ID</param>
        /// <param name="level">Internal recursion level counter.</param>
        private void validateSortIndexes(int nodeId, int level)
        {
            // Children come sorted by the hierarchy's current child sort order, and each gets
            // position x+1 in that order. Example: three children sorted by name with indexes 4,
            // 0, 9 become 1, 2, 3.
            Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[] children = this.SortedChildNodes(nodeId, 
                    this.CreateChildSortOrder(this.childSortOrder));
            if (children != null && children.GetLength(0) > 0)
            {
                for (int x = 0; x < children.Length; x++)    // Fixup sort indexes if necessary
                {
                    if (children[x].SortIndex != x+1)
                    {
                        children[x].SortIndex = x+1;
                        // Any changed sort index clears hierarchyNodesID so CreateIDs allocates a
                        // new one; every other edit of the node set below does the same.
                        this.hierarchyNodesID = 0;
                    }
                    // Recursion goes depth first through every descendant, so the stack depth
                    // equals the tree depth; the level argument is passed down but not otherwise
                    // read.
                    this.validateSortIndexes(children[x].ID, level + 1);
                }
            }
        }

		/// <summary>
		/// Check child sort indexes to be sure they are right.
		/// </summary>
		/// <param name="nodeID">Parent node ID</param>
		internal void FixupChildSortIndexValues(int nodeID)
		{
			// FindNode throws for ID 0 and returns null for an unknown ID; passing null to the
			// overload below ends in a null dereference.
			IHierarchyNodeDefinitionBuilder node = this.FindNode(nodeID);
			this.FixupChildSortIndexValues(node);
		}

		/// <summary>
		/// Check child sort indexes to be sure they are right.
		/// </summary>
		/// <param name="node">Parent node</param>
		internal void FixupChildSortIndexValues(IHierarchyNodeDefinitionBuilder node)
		{
            // Siblings are taken by the given node's parent, so this renumbers the node's own
            // level, not the node's children as the summary says.
            IHierarchyNodeDefinitionBuilder[] children = this.SortedChildNodes(node.ParentNodeID,
                    this.CreateChildSortOrder(this.childSortOrder));
            // For ascending orders, positions run 1..n in sorted order. Example: siblings sorted
            // A, B, C get 1, 2, 3.
            if (this.childSortOrder == SortOrder.DescriptionAscending ||
                 this.childSortOrder == SortOrder.DisplayNameAscending ||
                 this.childSortOrder == SortOrder.IndexAscending ||
                 this.childSortOrder == SortOrder.NameAscending ||
                 this.childSortOrder == SortOrder.SortIndex)
            {
                int i = 0;
                int setindex = 1;
                while (i < children.Length)
                {
                    if (children[i].SortIndex != setindex)
                    {
                        children[i].SortIndex = setindex;
                        this.hierarchyNodesID = 0;
                    }
                    i++; setindex++;
                }
            }
            else if (this.childSortOrder == SortOrder.DescriptionDescending ||
                 this.childSortOrder == SortOrder.DisplayNameDescending ||
                 this.childSortOrder == SortOrder.IndexDescending ||
                 this.childSortOrder == SortOrder.NameDescending ||
                 this.childSortOrder == SortOrder.SortIndexDescending)
            {
                int i = 0;
                // For descending orders, the indexes count down from n. Example: three siblings
                // sorted C, B, A get 3, 2, 1, so C still has the largest index.
                int setindex = children.Length;
                while (i < children.Length)
                {
                    if (children[i].SortIndex != setindex)
                    {
                        children[i].SortIndex = setindex;
                        this.hierarchyNodesID = 0;
                    }
                    i++; setindex--;
                }
            }
            else if (this.childSortOrder == SortOrder.Unordered ||
                     this.childSortOrder == SortOrder.User)
            {
                // For unordered or user orders, existing positive indexes are kept and each
                // missing one is added after the current highest. Example: 2, 0, 5 becomes 2, 6,
                // 5.
                int highestIndex = this.findHighestSortIndex(children);
                for (int i = 0; i < children.Length; i++)
                {
                    if (children[i].SortIndex <= 0)
                    {
                        children[i].SortIndex = ++highestIndex;
                        this.hierarchyNodesID = 0;
                    }
                }
            }
 		}

        /// <summary>
		/// Find the child nodes of a node given the parent node ID
		/// </summary>
		/// <param name="parentID">ID of the parent node</param>
        /// <returns>An array of zero or more child nodes found for the parent ID</returns>
        private Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[] getChildNodes(int parentID)
		{
            return SortedChildNodes(parentID, this.CreateChildSortOrder(SortOrder.Unordered));
		}

		/// <summary>
		/// Find the highest sort index of child nodes of a particular parent
        /// </summary>
        /// <param name="nodeId">ID of the parent node</param>
		private int findHighestSortIndex(int nodeId)
		{
            Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[] children = this.getChildNodes(nodeId);
			return findHighestSortIndex(children);
		}

		/// <summary>
		/// Find the highest sort index of child nodes of a particular parent
		/// </summary>
		/// <param name="children">Child array</param>
		private int findHighestSortIndex(IHierarchyNodeDefinitionBuilder[] children)
		{
			int rtn = 0;
			if(children != null && children.GetLength(0) > 0)
			{
				foreach(IHierarchyNodeDefinitionBuilder node in children)
				{
					if(node.SortIndex > rtn)
						rtn = node.SortIndex;
				}
			}
			return rtn;
		}

		/// <summary>
		/// Find the lowest sort index of child nodes of a particular parent
		/// </summary>
        /// <param name="nodeId">ID of the parent node</param>
		private int findLowestSortIndex(int nodeId)
		{
			int rtn = 0;
            IHierarchyNodeDefinitionBuilder[] children = this.getChildNodes(nodeId);
			if(children != null && children.GetLength(0) > 0)
			{
				foreach(IHierarchyNodeDefinitionBuilder node in children)
				{
					// A child with index 0 resets the search, since 0 also stands for not set yet.
					if(rtn == 0 || node.SortIndex < rtn)
						rtn = node.SortIndex;
				}
			}
			return rtn;
		}

		/// <summary>
		/// Find the sibling node just before a given child node
		/// </summary>
		/// <param name="child">Child node to look up to</param>
        private IHierarchyNodeDefinitionBuilder FindSiblingBefore(IHierarchyNodeDefinitionBuilder child)
		{
			IHierarchyNodeDefinitionBuilder rtn = null;
			if(child != null)
			{
                // Siblings are scanned unordered; the nearest index below wins. Equal indexes are
                // skipped, so duplicates are not found.
                IHierarchyNodeDefinitionBuilder[] children = this.getChildNodes(child.ParentNodeID);
				if(children != null && children.GetLength(0) > 0)
				{
					int sortIndex = child.SortIndex;

					foreach(IHierarchyNodeDefinitionBuilder node in children)
					{
						if(node.SortIndex < sortIndex)
						{
							if(rtn == null || node.SortIndex > rtn.SortIndex)
								rtn = node;
						}
					}
				}
			}
			return rtn;
		}

		/// <summary>
		/// Find the sibling node just after a given child node
		/// </summary>
		/// <param name="child">Child node to look down to</param>
        private IHierarchyNodeDefinitionBuilder FindSiblingAfter(IHierarchyNodeDefinitionBuilder child)
		{
			IHierarchyNodeDefinitionBuilder rtn = null;
			if(child != null)
			{
                // The nearest index above the child wins; equal indexes are skipped.
                IHierarchyNodeDefinitionBuilder[] children = this.getChildNodes(child.ParentNodeID);
				if(children != null && children.GetLength(0) > 0)
				{
					int sortIndex = child.SortIndex;

					foreach(IHierarchyNodeDefinitionBuilder node in children)
					{
						if(node.SortIndex > sortIndex)
						{
							if(rtn == null || node.SortIndex < rtn.SortIndex)
								rtn = node;
						}
					}
				}
			}
			return rtn;
		}

		/// <summary>
		/// Check big sort index on children
		/// </summary>
		/// <param name="parent">Parent node</param>
        internal void CheckSiblingSortIndex(IHierarchyNodeDefinitionBuilder parent)
		{
            IHierarchySortOrder order = this.CreateChildSortOrder(SortOrder.SortIndex);
            IHierarchyNodeDefinitionBuilder[] children = SortedChildNodes(parent.ID, order);
			if(children != null && children.Length > 0)
			{
				// The first child's index is kept as the base and the others are made consecutive
				// from it. Example: 1, 1, 4 becomes 1, 2, 3. Gaps and duplicates are removed, but
				// the base is not forced to 1.
				int index = children[0].SortIndex;
				index++;
				for(int i=1; i<children.Length; i++)
				{
					if(children[i].SortIndex != index)
					{
						children[i].SortIndex = index;
						this.hierarchyNodesID = 0;
					}
					index++;
				}
			}
		}

        /// <summary>
        /// Move a node in a particular manner, presumably up or down.
        /// </summary>
        /// <param name="id">ID of the node within one level</param>
        /// <param name="direction">Move direction: one of MoveDirection.Up, MoveDirection.Down, MoveDirection.Top, MoveDirection.Bottom</param>
        /// <returns>True if the node was moved</returns>
        private bool MoveNode(int id, MoveDirection direction)
        {
            bool rtn = false;
            // The indexer returns the stored node, not a clone, so sort index changes made here
            // change the hierarchy directly. An unknown ID gives null and the next line then
            // throws.
            Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder node = (
                            Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder)this.nodes[id];
            Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder
                            parent = node.ParentNode;
            // A root has no parent and cannot move; the call then returns false.
            if (parent != null)       // Can't move the root node
            {
                this.CheckSiblingSortIndex(parent);  // Fix up sort indices if something is wonky
                int sortIndex = node.SortIndex;
                // Only SortIndex ordering can be moved by hand; under every other order the call
                // does nothing and returns false.
                if (this.ChildSortOrder == SortOrder.SortIndex)
                {
                    bool moveable = false;
                    int highSort = 0; int lowSort = 0;
                    if (direction == MoveDirection.Down || direction == MoveDirection.Bottom)
                    {
                        highSort = this.findHighestSortIndex(parent.ID);
                        // After CheckSiblingSortIndex the indexes are consecutive, so the highest
                        // index marks the last sibling.
                        moveable = sortIndex < highSort;  // Not already high
                    }
                    else
                    {
                        lowSort = this.findLowestSortIndex(parent.ID);
                        moveable = sortIndex > lowSort;   // Not already low
                    }
                    if (moveable)
                    {
                        Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder nsibling; Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder[] siblings;
                        switch (direction)
                        {
                            case MoveDirection.Up:
                                nsibling = this.FindSiblingBefore(node);
                                if (nsibling != null)
                                {
                                    // Up and Down swap indexes with the nearest neighbour; with
                                    // consecutive indexes the neighbour sits exactly one away, so
                                    // sortIndex - 1 and sortIndex + 1 keep the set unique.
                                    nsibling.SortIndex = sortIndex;
                                    node.SortIndex = sortIndex - 1;
                                    rtn = true;
                                }
                                break;
                            case MoveDirection.Top:
                                siblings = this.getChildNodes(parent.ID);
                                if (siblings != null && siblings.GetLength(0) > 0)
                                {
                                    foreach (Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder sibling in siblings)
                                    {
                                        if (sibling.ID == id)
                                        {   // Set to low (1, probably)
                                            // lowSort is only computed for Up and Top, so here it
                                            // holds the lowest index. Siblings that were before
                                            // the node move up by one. Example: indexes 1, 2, 3
                                            // moving the node at 3 to top give 2, 3, 1.
                                            sibling.SortIndex = lowSort;
                                        }
                                        else if (sibling.SortIndex < sortIndex)
                                        {   // Increment so node can be at 1
                                            sibling.SortIndex = sibling.SortIndex + 1;
                                        }
                                    }
                                    rtn = true;
                                }
                                break;
                            case MoveDirection.Down:
                                nsibling = this.FindSiblingAfter(node);
                                if (nsibling != null)
                                {
                                    nsibling.SortIndex = sortIndex;
                                    node.SortIndex = sortIndex + 1;
                                    rtn = true;
                                }
                                break;
                            case MoveDirection.Bottom:
                                siblings = this.getChildNodes(parent.ID);
                                if (siblings != null && siblings.GetLength(0) > 0)
                                {
                                    foreach (Belnelia.BELRELIO.Hierarchy.IHierarchyNodeDefinitionBuilder sibling in siblings)
                                    {
                                        if (sibling.ID == id)
                                        {   // Set to max
                                            // highSort is only computed for Down and Bottom.
                                            // Siblings after the node move back by one. Example:
                                            // moving the node at 1 in 1, 2, 3 to bottom gives 3,
                                            // 1, 2.
                                            sibling.SortIndex = highSort;
                                        }
                                        else if (sibling.SortIndex > sortIndex)
                                        {   // Decrement so node can be highest
                                            sibling.SortIndex = sibling.SortIndex - 1;
                                        }
                                    }
                                }
                                // Unlike Top, Bottom reports a move even when the sibling list
                                // comes back empty.
                                rtn = true;
                                break;
                        }
                    }
                }
            }

            // Any successful move clears hierarchyNodesID so the node set gets a new ID on the
            // next CreateIDs.
            if (rtn)
                this.hierarchyNodesID = 0;
            return rtn;
        }

		/// <summary>
		/// Move a node to the top of its level
		/// </summary>
		/// <param name="id">ID of the node within one level</param>
		/// <returns>True if the node was moved</returns>
		public bool MoveNodeTop(int id)
		{
			// Indexes of the node's level are normalised to the current order before the move, so
			// MoveNode sees positive, ordered values. An unknown ID throws here.
			this.FixupChildSortIndexValues(id);
			return MoveNode(id, MoveDirection.Top);
		}

		/// <summary>
		/// Move a node to the bottom of its level
		/// </summary>
		/// <param name="id">ID of the node within one level</param>
		/// <returns>True if the node was moved</returns>
		public bool MoveNodeBottom(int id)
		{
			this.FixupChildSortIndexValues(id);
			return MoveNode(id, MoveDirection.Bottom);
		}

		/// <summary>
		/// Move a node up to higher level
		/// </summary>
		/// <param name="id">ID of the node within one level</param>
		/// <returns>True if the node was moved</returns>
		public bool MoveNodeUp(int id)
		{
			this.FixupChildSortIndexValues(id);
			return MoveNode(id, MoveDirection.Up);
		}
		
		/// <summary>
		/// Move a node down to a lower level
		/// </summary>
		/// <param name="id">ID of the node within one level</param>
		/// <returns>True if the node was moved</returns>
		public bool MoveNodeDown(int id)
		{
			this.FixupChildSortIndexValues(id);
			return MoveNode(id, MoveDirection.Down);
		}

        /// <summary>
        /// Create a new <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchySortOrder"/> instance using a pre-defined
        /// sort order that sorts hierarchy nodes based on their child order.
        /// </summary>
        /// <param name="sortOrder">A sort order value that is not <see cref="SortOrder.DisplayNameAscending"/> or
        /// <see cref="SortOrder.DisplayNameDescending"/></param>
        /// <returns>A new <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchySortOrder"/> instance.</returns>
        /// <remarks>
        /// This method makes efforts to create singleton instances and if a call
        /// is made using a sort order value that returns a singleton no additional
        /// instance will be created.
        /// </remarks>
        public Belnelia.BELRELIO.Hierarchy.IHierarchySortOrder CreateChildSortOrder(SortOrder sortOrder)
        {
            return (IHierarchySortOrder)HierarchySortOrderFactory.CreateChildSortOrder(sortOrder);
        }

        /// <summary>
        /// Create a new <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchySortOrder"/> instance using a locale and
        /// business process to locate diplay names which reflect that scope and 
        /// bind it to an explicit sort order direction.
        /// </summary>
        /// <param name="sortOrder">A sort order value that is not <see cref="SortOrder.SortIndex"/> or
        /// <see cref="SortOrder.SortIndexDescending"/></param>
        /// <param name="localeID">Either an existing locale ID or 0 for invariant locale</param>
        /// <param name="businessProcessID">Either an existing business process ID or zero for no business process</param>
        /// <returns>A new <see cref="Belnelia.BELRELIO.Hierarchy.IHierarchySortOrder"/> instance.</returns>
        /// <remarks>
        /// This method makes efforts to create singleton instances and if a call
        /// is made using a sort order value that returns a singleton no additional
        /// instance will be created.
        /// </remarks>
        public Belnelia.BELRELIO.Hierarchy.IHierarchySortOrder CreateDisplayNameSortOrder(SortOrder sortOrder, int localeID, int businessProcessID)
        {
            return (IHierarchySortOrder)HierarchySortOrderFactory.CreateDisplayNameSortOrder(sortOrder, localeID, businessProcessID);
        }

        /// <summary>
        /// Gets the repository of the component that serves the given identifier,
        /// caching one repository instance per repository controller type.
        /// </summary>
        /// <param name="repos">Cache of repository instances keyed by controller type.</param>
        /// <param name="identifier">Identifier of the content to be located.</param>
        /// <returns>The repository instance, or null if no component serves the identifier.</returns>
        private IRepository GetRepository(Dictionary<Type, IRepository> repos, IIdentifier identifier)
        {
            IRepository rtn = null;
            IRepositoryController config = (IRepositoryController)((RepositoryControllerBase)((RepositoryBase)this.QueryProcessor).Controller).ComponentServices.FindComponent(identifier);
            if (config != null)
            {
                Type type = config.GetType();

                // One repository is created per controller type and reused for later identifiers
                // handled by the same controller.
                repos.TryGetValue(type, out rtn);
                if (rtn == null)
                {   // Cache it for reuse
                    rtn = config.GetRepository(null, true);
                    repos.Add(type, rtn);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Support method to set only <see cref="IHierarchyNodeDefinitionBuilder.HierarchyLevel"/>
        /// for complex level type nodes that link to a class.
        /// </summary>
        public void SetNodeHierarchyLevels()
        {
            IHierarchyLevelDefinition level = this.RootLevel;
            // Only complex root levels take per-node hierarchy levels; nodes without content, or
            // whose content is not found, are skipped.
            if (level != null && level.IsComplexLevel)
            {
                IRepositoryItem target;
                IRepository repo;
                // cache used repository instance for each repository's hierarchy configurations
                Dictionary<Type, IRepository> repos = new Dictionary<Type,IRepository>();
                foreach (IHierarchyNodeDefinitionBuilder node in this.nodes.Values)
                {
                    if (node.ContentIdentifier != null)
                    {
                        repo = GetRepository(repos, node.ContentIdentifier);
                        if (repo != null)
                        {
                            target = (IRepositoryItem)repo.Find(node.ContentIdentifier);
                            if (target != null)
                            {
                                node.SetHierarchyLevel(target);
                            }
                        }
                    }
                }
            }
        }
		#endregion

        /// <summary>
        /// Directions in which a node can be moved among its siblings.
        /// </summary>
        private enum MoveDirection
        {
            Up = 0,
            Down = 1,
            Top = 2,
            Bottom = 3,
        }
	}
}
