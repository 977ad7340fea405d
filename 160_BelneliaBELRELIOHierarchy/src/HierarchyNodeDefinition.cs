/*
 * Wraps one raw hierarchy node record and links it to its hierarchy and its parent node. Most
 * properties read straight through rawNodeData. Path, depth, children and level are found by
 * walking the parent chain or by asking the hierarchy's node collection and repository. Subclasses
 * supply NodeType. Custom serialization stores the three fields under named keys that
 * GetObjectData and the private constructor must share.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Defines a node in a hierarchy.
	/// </summary>
	[Serializable]
	public abstract class HierarchyNodeDefinition : IHierarchyNodeDefinition, IHierarchyConfiguredNode
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger (typeof (HierarchyNodeDefinition));
		public abstract HierarchyNodeType NodeType { get; }

		public HierarchyNodeDefinition (HierarchyDefinition hierarchy,IHierarchyNodeDefinition parent,HierarchyNodeRawData rawData)
		{
			// Only rawData is checked. The hierarchy and parent are stored as given, and a null
			// parent marks a root node.
			if (rawData == null)
				throw ( LogHelper.Throwing (diagnosticLog, log4net.Core.Level.Info, null, "Constructor",new ArgumentNullException ("rawData")));
			this.hierarchy = hierarchy;
			this.parent = parent;
			this.rawNodeData = rawData;
		}

		#region serialization

		// constructor for deserialization
		private HierarchyNodeDefinition (SerializationInfo info, StreamingContext context)
		{
			// These keys must match the ones written in GetObjectData.
			hierarchy = (HierarchyDefinition)info.GetValue ("hierarchy", typeof(HierarchyDefinition));
			parent = (HierarchyNodeDefinition)info.GetValue ("parent", typeof(HierarchyNodeDefinition));
			rawNodeData = (HierarchyNodeRawData)info.GetValue ("rawData", typeof(HierarchyNodeRawData));
		}

		// IHierarchyNodeDefinition is ISerializable
		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Renaming a key here without changing the deserialization constructor stops stored
			// nodes from loading.
			info.AddValue ("hierarchy", hierarchy);
			info.AddValue ("parent", parent);
			info.AddValue ("rawData", rawNodeData);
		}
		#endregion

		/// <summary>
		/// Access to the encapsulated data.
		/// </summary>
		public HierarchyNodeRawData RawData { get { return rawNodeData; } }

		public virtual int RawID { get { return rawNodeData.ID; } }
		public virtual string RawName { get { return rawNodeData.Name; } }
		public virtual Guid RawGuid { get { return rawNodeData.Guid; } }
		public virtual IIdentifier RawContentIdentifier { get { return rawNodeData.ContentIdentifier; } }
		public int RawLevelID { get { return rawNodeData.HierarchyLevelID; } }

		public virtual string Path
		{
			get
			{
				string result = null;
				// The path is built recursively from the root. For example, root "A", child "B"
				// and grandchild "C" give "A.B.C".
				if (parent != null)
				{
					result = parent.Path;
				}
				// When there is no parent, or the parent's path is null, the path is just this
				// node's name, with no leading dot.
				if (result == null)
				{
					result = this.Name;
				}
				else
				{
					result = result + "." + this.Name;
				}
				return result;
			}
		}
		public virtual string ImageName { get { return rawNodeData.ImageName;} }
		public virtual string ImageOpenName { get { return rawNodeData.ImageOpenName; } }
		public virtual int SortIndex { get { return rawNodeData.SortIndex; } }
		/// <summary>
		/// Uses the node's own image first, then the level's ImageName. It can still return null or
		/// empty when neither is set.
		/// </summary>
		public string GetImageName ()
		{
			string value = this.ImageName;
			if (value == null || value.Length == 0)
			{
				IHierarchyLevelDefinition levelDefinition = this.Level;
				if (levelDefinition != null)
				{
					value = levelDefinition.ImageName;
				}
			}
			return value;
		}
		/// <summary>
		/// The fallback order is: node open image, level open image, level image, then
		/// GetImageName. For example, if only the node has an ImageName "x", the last step returns
		/// "x".
		/// </summary>
		public string GetImageOpenName ()
		{
			string value = this.ImageOpenName;
			if (value == null || value.Length == 0)
			{
				IHierarchyLevelDefinition levelDefinition = this.Level;
				if (levelDefinition != null)
				{
					value = levelDefinition.ImageOpenName;
					if (value == null || value.Length == 0)
					{
						value = levelDefinition.ImageName;
					}
				}
			}
			if (value != null && value.Length > 0)
			{
				return value;
			}
			return GetImageName ();
		}
		public virtual bool ConfigurationNode { get { return true; } }

		/// <summary>
		/// Model identifier - may or may not be unique, and it is usually the same as the content's ID
		/// </summary>
		public virtual int ID
		{
			get
			{
				return rawNodeData.ID;
			}
		}

		/// <summary>
		/// guaranteed unique ID 
		/// </summary>
		public virtual Guid Guid
		{
			get
			{
				return rawNodeData.Guid;
			}
		}

		/// <summary>
		/// Name for the Content of the Node i.e. the name from the content's BELRELIO_Item_Audited table
		/// </summary>
		public virtual string Name
		{
			get
			{
				return rawNodeData.Name;
			}
		}

		public Type ContentType { get { return rawNodeData.ContentType; } }
		public virtual IIdentifier ContentIdentifier { get { return rawNodeData.ContentIdentifier; } }

		public IHierarchyNodeDefinition ParentNode { get { return this.parent; } }
		public int ParentNodeID 
		{ 
			get 
			{
				if (parent != null)
				{
					return parent.ID;
				}
				return 0;
			}
		}
		public virtual IHierarchyNodeDefinition[] ChildNodes
		{ 
			get 
			{
				// Falls back to the default order when no hierarchy is attached.
				SortOrder sortOrder = SortOrder.Default;
				if (hierarchy != null)
				{
					sortOrder = hierarchy.ChildSortOrder;
				}
				return SortedChildNodes (hierarchy.CreateChildSortOrder (sortOrder));
			}
		}
		public virtual IHierarchyNodeDefinition[] SortedChildNodes (IHierarchySortOrder hierarchySortOrder)
		{ 
			// Children are not stored on the node. They are looked up by this node's RawID in the
			// hierarchy's node collection on every call.
			return hierarchy.Nodes.Children (this.RawID, hierarchySortOrder);
		}
		public virtual IHierarchyNodeDefinition[] AllChildNodes { get { return hierarchy.Nodes.AllChildren (this.RawID); } }
		/// <summary>
		/// Counts ancestors, so a root returns 0 and a child of the root returns 1. The Level and
		/// LevelID lookups use this as the depth.
		/// </summary>
		public virtual int GenerationCount
		{
			get
			{
				int count = 0;
				IHierarchyNodeDefinition temp = parent;
				while (temp != null)
				{
					count++;
					temp = temp.ParentNode;
				}
				return count;
			}
		}
		
		public IHierarchyLevelDefinition Level
		{
			get 
			{ 
				int hierarchyLevelID = rawNodeData.HierarchyLevelID;
				// A level ID of 0 means no explicit level is set, so the level is chosen by depth.
				// For example, a grandchild looks up FindHierarchyLevel(2).
				if (hierarchyLevelID == 0)
				{
					return hierarchy.FindHierarchyLevel (this.GenerationCount);
				}
				return (IHierarchyLevelDefinition) hierarchy.Repository.Levels.Find (hierarchyLevelID);
			}
		}
		public int LevelID
		{
			get
			{
				int hierarchyLevelID = rawNodeData.HierarchyLevelID;
				if (hierarchyLevelID == 0)
				{
					return hierarchy.FindHierarchyLevelID (this.GenerationCount);
				}
				IHierarchyLevelDefinition level = (IHierarchyLevelDefinition)hierarchy.Repository.Levels.Find (hierarchyLevelID);
				// An explicit level ID that is not found in the repository yields 0 rather than
				// the raw ID.
				if (level != null)
				{
					return level.ID;
				}
				return 0;
			}
		}
		public IHierarchyDefinition Hierarchy { get { return hierarchy; } }

		public string ToolTipURL { get { return rawNodeData.ToolTipURL; } }
		public IDictionary Attributes { get { return rawNodeData.Attributes; } }
		public string EncodedAttributesData { get { return rawNodeData.EncodedAttributesData; } }

		/// <summary>
		/// Return the Display Name for the encapsulated content.  If not Displayed, use the Name.
		/// </summary>
		internal virtual string ContentDisplayName (int localeID, int businessProcessID)
		{
			// The content is looked up in the repository by its identifier. Only a DisplayedItem
			// supplies a localized name; anything else, including a failed lookup, falls back to
			// Name.
			IRepositoryItem item = (IRepositoryItem) this.hierarchy.Repository.Find (this.ContentIdentifier);
			if (item is DisplayedItem) return ((DisplayedItem) item).GetDisplayInformation (localeID, businessProcessID, true).Name;
			return this.Name;
		}

		#region private members
		private readonly HierarchyDefinition hierarchy;
		private IHierarchyNodeDefinition parent;
		/// <summary>
		/// This field is protected so that subclasses can read the raw record directly instead of
		/// going through the virtual properties.
		/// </summary>
		protected readonly HierarchyNodeRawData rawNodeData;
		#endregion
	}
}
