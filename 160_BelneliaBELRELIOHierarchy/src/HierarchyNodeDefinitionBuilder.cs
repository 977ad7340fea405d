using System;
using System.Collections;
using System.Text;
using System.Reflection;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using LogHelper = Belnelia.Enterprise.LogHelper;
using ILog = log4net.ILog;
using LogManager = log4net.LogManager;
using Level = log4net.Core.Level;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// This class implements the IHierarchyNodeDefinitionBuilder interface for an BELRELIO Hierarchy.
	/// </summary>
	public class HierarchyNodeDefinitionBuilder : IdentityBuilder, IHierarchyNodeDefinitionBuilder
	{
		readonly HierarchyDefinitionBuilder						builder;
		IUniqueIDGenerator										uniqueIDGenerator = null;
		int														parentNodeID = 0;
		IIdentifier													contentIdentifier = null;
		Type														contentType = null;
		HierarchyNodeType											nodeType = HierarchyNodeType.FolderNode;
		IQueryDefinition											queryDefinition = null;
		int														fkComponentTypes = 0;
		Type[]													applicableComponentTypes = null;
		int														baseClassDefinitionID = 0;
		int														referencedNodeID = 0;
		int														hierarchyLevelID = 0;
		string													imageName = string.Empty;
		string													imageOpenName = string.Empty;
		int														sortIndex = 0;
		string													toolTipUrl = string.Empty;
		AttributeDictionaryBuilder								attributesBuilder = new AttributeDictionaryBuilder();

		// LOG4NET Instance
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyNodeDefinitionBuilder));

		// HierarchyNodeDefinitionBuilder Constructors:

		/// <summary>
		/// The default constructor.
		/// </summary>
		/// <param name="builder"></param>
		public HierarchyNodeDefinitionBuilder(HierarchyDefinitionBuilder builder)
			: base((IUniqueIDGenerator)null)
		{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			this.builder = builder;
		}

		/// <summary>
		///  The copy constructor that clones the source data.
		/// </summary>
		/// <param name="builder"></param>
		/// <param name="source"></param>
		public HierarchyNodeDefinitionBuilder(HierarchyDefinitionBuilder builder, HierarchyNodeDefinitionBuilder source)
			: base(source)
		{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			this.builder = builder;
			this.parentNodeID = source.parentNodeID;
			this.contentIdentifier = source.contentIdentifier;
			this.contentType = source.contentType;
			this.uniqueIDGenerator = source.uniqueIDGenerator;
			this.nodeType = source.nodeType;
			this.queryDefinition = source.queryDefinition;
			this.fkComponentTypes = source.fkComponentTypes;
			this.applicableComponentTypes = source.applicableComponentTypes;
			this.baseClassDefinitionID = source.baseClassDefinitionID;
			this.referencedNodeID = source.referencedNodeID;
			this.hierarchyLevelID = source.HierarchyLevelID;
			this.imageName = source.imageName;
			this.imageOpenName = source.imageOpenName;
			this.sortIndex = source.sortIndex;
			this.toolTipUrl = source.toolTipUrl;
			// The attributes are copied through their encoded form so that the copy gets its own
			// attribute builder. The other fields share references with the source, including the
			// applicable types array.
			this.EncodedAttributesData = source.EncodedAttributesData;
		}

		/// <summary>
		/// The copy constructor that clones the source data.
		/// </summary>
		/// <param name="builder"></param>
		/// <param name="source"></param>
		public HierarchyNodeDefinitionBuilder(HierarchyDefinitionBuilder builder, IHierarchyNodeDefinition source)
			: base((IUniqueIDGenerator)null)
		{
			if (builder == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("builder"));
			if (source == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("source"));
			this.builder = builder;
			this.parentNodeID = source.ParentNodeID;
			var sourceDefinition = source as HierarchyNodeDefinition;
			if (sourceDefinition != null)
			{
				var sourceData = sourceDefinition.RawData;
				if (sourceData != null)
				{
					// The identity is taken from the raw data. If the source is not a
					// HierarchyNodeDefinition or has no raw data, only the parent ID is copied.
					this.SetIdentity(sourceData.ID, sourceData.Guid, sourceData.Name);
					this.contentType = sourceData.ContentType;
					this.contentIdentifier = sourceData.ContentIdentifier;
					this.nodeType = sourceData.NodeType;
					this.queryDefinition = sourceData.QueryDefinition;
					this.fkComponentTypes = sourceData.fKeyComponentTypes;
					this.applicableComponentTypes = sourceData.ApplicableComponentTypes;
					this.baseClassDefinitionID = sourceData.BaseClassDefinitionID;
					this.referencedNodeID = sourceData.ReferencedNodeID;
					this.hierarchyLevelID = sourceData.HierarchyLevelID;
					this.imageName = sourceData.ImageName;
					this.imageOpenName = sourceData.ImageOpenName;
					this.sortIndex = sourceData.SortIndex;
					this.toolTipUrl = sourceData.ToolTipURL;
					this.attributesBuilder.Clear();
					foreach (DictionaryEntry entry in sourceData.Attributes)
					{
						this.attributesBuilder.AddAttribute((string)entry.Key, (string)entry.Value);
					}
				}
			}
		}

		public override void Copy(IIdentity source)
		{
			base.Copy(source);
			// These fields are reset before copying so that a source that is not a node leaves no
			// stale content or parent behind.
			this.contentIdentifier = null;
			this.parentNodeID = 0;
			this.contentType = null;
			var sourceNode = source as IHierarchyNodeDefinition;
			if (sourceNode != null)
			{
				this.parentNodeID = sourceNode.ParentNodeID;
				this.contentIdentifier = sourceNode.ContentIdentifier;
				this.contentType = sourceNode.ContentType;
				var sourceDefinition = source as HierarchyNodeDefinition;
				if (sourceDefinition != null)
				{
					var sourceData = sourceDefinition.RawData;
					if (sourceData != null)
					{
						this.nodeType = sourceData.NodeType;
						this.queryDefinition = sourceData.QueryDefinition;
						this.fkComponentTypes = sourceData.fKeyComponentTypes;
						this.applicableComponentTypes = sourceData.ApplicableComponentTypes;
						this.hierarchyLevelID = sourceData.HierarchyLevelID;
						this.baseClassDefinitionID = sourceData.BaseClassDefinitionID;
						this.referencedNodeID = sourceData.ReferencedNodeID;
						this.imageName = sourceData.ImageName;
						this.imageOpenName = sourceData.ImageOpenName;
						this.sortIndex = sourceData.SortIndex;
						this.toolTipUrl = sourceData.ToolTipURL;
						this.attributesBuilder.Clear();
						foreach (DictionaryEntry entry in sourceData.Attributes)
						{
							this.attributesBuilder.AddAttribute((string)entry.Key, (string)entry.Value);
						}
					}
				}
			}
		}

		public int CreateID(Type itemType)
		{
			// This throws NoUniqueIDGeneratorException when the query processor is not a
			// RepositoryBase or has no generator for the type.
			var processor = builder.QueryProcessor as RepositoryBase;
			if (processor != null)
			{
				IUniqueIDGenerator generator = processor.GetUniqueIDGenerator(itemType);
				if (generator != null)
					return generator.CreateID();
			}
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateID", new NoUniqueIDGeneratorException());
		}

		public void CreateIDs()
		{
			// A key is allocated only for applicability templates that have types but no key yet,
			// so calling this repeatedly does not consume extra IDs.
			if (nodeType == HierarchyNodeType.ApplicabilityTemplate &&
				fkComponentTypes == 0 && applicableComponentTypes != null)
			{
				fkComponentTypes = CreateID(typeof(IHierarchyNodeDefinition));
			}
		}

		/// <summary>
		/// Property that gets the identifier for the content of the node.
		/// </summary>
		public IIdentifier						ContentIdentifier
		{
			get { return contentIdentifier; }
			set
			{
				// A null identifier clears contentType as well, so the content type always follows
				// the last identifier assigned.
				if (value != null)
				{
					// A type-qualified identifier carries its item type directly. Any other
					// identifier is converted through the repository's identifier converter, and
					// if no converter or no result is available the previous contentType is left
					// unchanged.
					if (typeof(ITypeQualifiedIdentifier).IsAssignableFrom(value.GetType()))
						contentType = ((ITypeQualifiedIdentifier)value).ItemType;
					else if ((HierarchyRepository)builder.QueryProcessor != null)
					{
						IIdentifierConverter converter = ((HierarchyRepository)builder.QueryProcessor).IdentifierConverter;
						if (converter != null)
						{
							var tqi = (ITypeQualifiedIdentifier)converter.Convert(value, typeof(ITypeQualifiedIdentifier));
							if (tqi != null)
								contentType = tqi.ItemType;
						}
					}
				}
				else
					contentType = null;

				// Any change to the content resets builder.HierarchyNodesID to 0, as every setter
				// in this class does, so the owning hierarchy definition sees this node's data as
				// changed.
				builder.HierarchyNodesID = 0;
				contentIdentifier = value;
			}
		}

		/// <summary>
		/// Method that sets the content identifier using string delimited identifier information:
		/// {repositoryTypeName, collectionName, itemName | itemID| itemGuid).
		/// If the content identifier module parameter is true then it will attempt to follow the
		/// repository substitution to the most specialized content collection and item name.
		/// </summary>
		/// <param name="identifier"></param>
		/// <returns>The resulting content identifier.</returns>
		public IIdentifier SetContentIdentifier(string identifier)
		{
			IIdentifier result = null;
			string[] identifierData = null;
			string idType = null;
			string startIdentifier = null;
			bool idModulo;
			// The extracted fields are expected in the order collection, item: index 1 names the
			// collection and index 2 the item. The controller lookup below uses index 0.
			idModulo = ReflectedAccessUtils.ExtractIdentifier(identifier, ref identifierData, ref idType, ref startIdentifier);
			if (identifierData != null && identifierData.Length > 0)
			{
				string encoded = null;
				#region Convert Constituent Identifier Values and Encode:
				object convertedID = ReflectedAccessUtils.ConvertIdentifier(idModulo, identifierData[0]);
				// String values must be quoted so that the encoded text parses as a literal rather
				// than as a name.
				if (convertedID is string)
					convertedID = "\"" + convertedID + "\""; // Must be encoded as a string literal.
				// For example, an extracted value of Orders becomes {"Orders", , }, a
				// type-qualified query with empty version and definition parts.
				encoded = "{" + convertedID + ", , " + "}"; // Encode as a type qualified query.
				#endregion
				object id = null;
				object version = null;
				object def = null;
				var controller = (IRepositoryController)((ComponentBase)((RepositoryBase)builder.QueryProcessor).Controller).ComponentServices
										.ParseIdentifier(null, encoded, DateTime.UtcNow, ref id, ref version, ref def);
				if (controller != null)
				{
					IRepository repository = controller.GetRepository(null, true);
					if (repository != null)
					{
						object convertedColID = ReflectedAccessUtils.ConvertIdentifier(idModulo, identifierData[1]);
						object convertedItemID = ReflectedAccessUtils.ConvertIdentifier(idModulo, identifierData[2]);
						if (convertedColID != null && convertedItemID != null)
						{
							IRepositoryItemCollection collection = null;
							// The collection is matched by name, ID or Guid depending on the type
							// the value converts to. The first match wins, and a value of any
							// other type matches nothing.
							foreach (IRepositoryItemCollection col in repository.Collections)
							{
								if (convertedColID is string)
								{
									if (!col.Name.Equals((string)convertedColID))
										continue;
									collection = col;
									break;
								}
								else if (convertedColID is int)
								{
									if(!col.ID.Equals((int)convertedColID))
										continue;
									collection = col;
									break;
								}
								else if (convertedColID is Guid)
								{
									if (!col.Guid.Equals((Guid)convertedColID))
										continue;
									collection = col;
									break;
								}
							}
							if (collection != null)
							{
								IRepositoryItem contentItem  = null;
								if (convertedItemID is string)
									contentItem = collection.Find((string)convertedItemID);
								else if (convertedItemID is int)
									contentItem = collection.Find((int)convertedItemID);
								else if (convertedItemID is Guid)
									contentItem = collection.Find((Guid)convertedItemID);
								if (contentItem != null)
									SetContent(contentItem);
							}
						}
					}
				}
			}
			// This always returns null. The content is applied only as a side effect through
			// SetContent, and when any lookup step finds nothing the node is left unchanged
			// without an exception.
			return result;
		}

		/// <summary>
		/// Method that establishes the item for the node's content.
		/// </summary>
		/// <param name="item"></param>
		public void SetContent(IRepositoryItem item)
		{
			if (item == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetContent", new ArgumentNullException("item"));
			IIdentifier identifier = item.CreateIdentifier();
			if (identifier != null)
			{
				ContentIdentifier = identifier;
			}
			// The hierarchy level is only resolved when the hierarchy has a root level. For a
			// complex root level this may throw if the item does not fit below the parent's level.
			if (builder.RootLevel != null)
			{
				SetHierarchyLevel(item);
			}
		}

		/// <summary>
		/// Property that gets and sets the parent Node ID for the hierarchy node.
		/// </summary>
		public int								ParentNodeID
		{
			get { return parentNodeID; }
			set { builder.HierarchyNodesID = 0; parentNodeID = value; }
		}

		/// <summary>
		/// Method that generates a node path for this node.
		/// Root nodes start with relativeIndex = 0.
		/// Children of Root nodes start with relativeIndex = 1.
		/// Etc.
		/// A negative relative index indicates that the path returned shall
		/// include all node paths to a node where the relative index equals 0.
		/// </summary>
		/// <param name="relativeIndex"></param>
		public string									NodePath(int relativeIndex)
		{
			// This cast assumes every node returned by the builder is a
			// HierarchyNodeDefinitionBuilder.
			var parentNode = (HierarchyNodeDefinitionBuilder)ParentNode;
			if (parentNode == null)
			{
				// On reaching a root with a positive index left over, the relative path asked for
				// more levels than exist, so this throws.
				if (relativeIndex <= 0)
					return Name;
				throw LogHelper.Throwing(diagnosticLog, Level.Info, "HierarchyNodeDefinitionBuilder", "NodePath", new InvalidOperationException(string.Format("Invalid Relative Node Path access. Root Node found with relative index still indicating '{0}' more levels of relative access.", relativeIndex)));
			}
			// A negative index never reaches zero as it is decremented, so the path includes every
			// ancestor up to the root. For example, NodePath(-1) on C under A.B gives "A.B.C".
			if (relativeIndex < 0)
				return string.Format("{0}.{1}", parentNode.NodePath(relativeIndex - 1), Name);
			// A non-negative index returns only the name of the ancestor relativeIndex levels up.
			// For example, NodePath(1) on a node below root A returns "A".
			return parentNode.NodePath(relativeIndex - 1);
		}

		/// <summary>
		/// Property that sets the node's parent node using a node path string.
		/// A path consists of the hierarchy node names joined with a '.' separator starting
		/// from a root node. If the parentNodePath starts with a '.' then it is interpreted
		/// relative to the path of this node: leading './' or '.\' segments are skipped and
		/// each leading '../' or '..\' segment moves one node up before the remaining path
		/// is joined to it.
		/// </summary>
		public IHierarchyNodeDefinitionBuilder		SetParentNode(string parentNodePath)
		{
			string parentNodePathToSearch = parentNodePath;
			// Only paths starting with '.' are relative. Any other path is looked up as an
			// absolute path from a root node.
			if (parentNodePath.StartsWith("."))
			{
				bool done = false;
				int relativeIndex = 0;
				while (!done)
				{
					if (parentNodePathToSearch.StartsWith(@".\") || parentNodePathToSearch.StartsWith(@"./"))
					{
						parentNodePathToSearch = parentNodePathToSearch.Substring(2);
					}
					else if (parentNodePathToSearch.StartsWith(@"..\") || parentNodePathToSearch.StartsWith(@"../"))
					{
						parentNodePathToSearch = parentNodePathToSearch.Substring(3);
						relativeIndex++;
					}
					else
						done = true;
				}
				// Each "../" step adds one to relativeIndex, so the full path of an ancestor is
				// built with a negative index. For example, "../X" gives relativeIndex 1, and
				// NodePath(0) yields this node's full path with "X" appended.
				string myPath = NodePath(relativeIndex - 1);
				parentNodePathToSearch = string.Format("{0}.{1}", myPath, parentNodePathToSearch);
			}
			IHierarchyNodeDefinitionBuilder result = builder.GetNode(parentNodePathToSearch);
			if (result != null)
			{
				// The field is set directly instead of through ParentNode so that the level can be
				// re-resolved below only when content is present.
				parentNodeID = result.ID;
				builder.HierarchyNodesID = 0;
				if (ContentIdentifier != null)
				{
					IHierarchyLevelDefinition level = builder.RootLevel;
					// Only complex levels depend on the parent node. Other levels are derived from
					// the generation count when read.
					if (level != null && level.IsComplexLevel)
					{
						var controller = (IRepositoryController)((ComponentBase)((RepositoryBase)builder.QueryProcessor).Controller).ComponentServices
											.FindComponent(ContentIdentifier);
						if (controller != null)
						{
							IRepository repository = controller.GetRepository(null, true);
							if (repository != null)
							{
								var contentItem = (IRepositoryItem)repository.Find(ContentIdentifier);
								if (contentItem != null)
								{
									SetHierarchyLevel(contentItem);
								}
							}
						}
					}
				}
			}
			else
			{
				// The message reports the path as given, not the resolved absolute path that was
				// searched.
				throw LogHelper.Throwing(diagnosticLog, Level.Info, "HierarchyNodeDefinitionBuilder", "SetParentNode", new ArgumentException(string.Format("Node for path '{0}' not found.", parentNodePath), "parentNodePath"));
			}
			return result;
		}

		/// <summary>
		/// Property that gets and sets the parent node for the node.
		/// </summary>
		public IHierarchyNodeDefinitionBuilder ParentNode
		{
			// An ID of 0 means the node is a root and has no parent.
			get { return parentNodeID == 0 ? null : builder.FindNode(parentNodeID); }
			set { parentNodeID = value.ID; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that sets the content type for the node.
		/// </summary>
		public Type ContentType
		{
			get { return contentType; }
			set { contentType = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property the gets and sets the node type.
		/// </summary>
		public HierarchyNodeType NodeType
		{
			get { return nodeType; }
			set { nodeType = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Method that determins the 'generation count' or number of 'parent' or 'ancestor' nodes between
		/// the current node and the hierarchy ROOT node(s).
		/// </summary>
		public int							GenerationCount
		{
			get
			{
				int result = 0;
				var parent = this.ParentNode;
				// This walks up parents until reaching a root, so a cycle in parent IDs would
				// never end.
				while (parent != null)
				{
					result++;
					parent = parent.ParentNode;
				}
				return result;
			}
		}

		/// <summary>
		/// Property that gets and sets the level ID.
		/// </summary>
		public int									HierarchyLevelID
		{
			get { return hierarchyLevelID; }
			set { hierarchyLevelID = value; builder.HierarchyNodesID = 0; }
		}
 
		/// <summary>
		/// Method that resolves the level from the hierarchy Prototype, Complex, or Instance level.
		/// </summary>
		public IHierarchyLevelDefinition						HierarchyLevel
		{
			get
			{
				IHierarchyLevelDefinition rootLevel = builder.RootLevel;
				if (rootLevel != null)
				{
					// For non-complex levels the level is positional: the root level at generation
					// 0, otherwise the descendant of the root level that many generations down.
					// Complex levels use the stored hierarchyLevelID.
					if (!rootLevel.IsComplexLevel)
					{
						int generationCount = GenerationCount;
						int rootLevelID = builder.RootLevelID;
						if (generationCount == 0 || rootLevelID == 0)
							return builder.RootLevel;
						return ((IHierarchyRepository)builder.QueryProcessor).Levels.FindDescendent(rootLevelID, generationCount, builder.TimeBegin);
					}
					else
						return (IHierarchyLevelDefinition)((IHierarchyRepository)builder.QueryProcessor).Levels.Find(hierarchyLevelID);
				}
				return rootLevel;
			}
		}

		/// <summary>
		/// Method that sets the hierarchy level based on the underlying item.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public int								SetHierarchyLevel(IIdentity item)
		{
			IHierarchyLevelDefinition rootLevel = builder.RootLevel;
			if (rootLevel != null)
			{
				if (rootLevel.IsComplexLevel)
				{
					IHierarchyLevelDefinition parentLevel = null;
					// A parent ID that cannot be found is reported as an error, not treated as a
					// root.
					if (this.parentNodeID != 0)
					{
						IHierarchyNodeDefinitionBuilder parentNode = builder.FindNode(this.parentNodeID);
						if (parentNode != null)
							parentLevel = parentNode.HierarchyLevel;
						else
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetHierarchyLevel", 
									new InvalidOperationException(
											string.Format("Parent Node (ID:{0}) for Node '{1}' in Hierarchy {2} Not Found.",
																this.parentNodeID,  
																this.Name,
																this.builder.Name)));							   
						}
					}
					else
						parentLevel = rootLevel;

					if (parentLevel != null)
					{
						IHierarchyLevelDefinition level = parentLevel.FindLevel(item);
						//	Check applicable level
						if (level != null && level.ID != parentLevel.ID)
						{
							builder.HierarchyNodesID = 0;
							hierarchyLevelID = level.ID;
							return hierarchyLevelID;
						}
						else if(level != null && level.ID == parentLevel.ID)
						{
							//Also check if parent ID and level match
							foreach (IHierarchyLevelDefinition child in parentLevel.Children)
							{
								if (child.ID == level.ID)
								{
									builder.HierarchyNodesID = 0;
									hierarchyLevelID = level.ID;
									return hierarchyLevelID;
								}
							}							
						}
						// The root level is allowed once, for the first node, while the hierarchy
						// has no root node yet.
						if (level != null && level.ID == parentLevel.ID && parentLevel.ID == builder.RootLevelID &&  builder.RootNode == null)
						{
							builder.HierarchyNodesID = 0;
							hierarchyLevelID = level.ID;
							return hierarchyLevelID;
						}
						// Every other case throws, with a message that depends on whether the
						// parent is the root level.
						if (level != null && level.ID == parentLevel.ID && parentLevel.ID != builder.RootLevelID)
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetHierarchyLevel", 
									new InvalidOperationException(
											string.Format("The current level {0} applies to the specified item {1}::{2} cannot be drop to the target node with the same level in an Advanced Hierarchy '{3} with ID ({4})'.",
																	parentLevel.Name,
																	item.GetType(),
																	item.Name,
																	this.builder.Name,
																	this.builder.ID)));							   
						}
						else
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetHierarchyLevel", 
									new InvalidOperationException(
											string.Format("No children levels of the current level {0} applies to the specified item {1}::{2} in the Advanced Hierarchy '{3} with ID ({4})'.",
																	parentLevel.Name,
																	item.GetType(),
																	item.Name,
																	this.builder.Name,
																	this.builder.ID)));							   
						}
					}
						
				}
				// Non-complex hierarchies store no level here and always return 0.
				return 0;
			}
			return 0;
		}

		/// <summary>
		/// Property that gets and sets the query definition of a query hierarchy node.
		/// </summary>
		public IQueryDefinition					QueryDefinition
		{
			get { return queryDefinition; }
			set { queryDefinition = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that gets and sets the fKeyComponentTypes for the node.
		/// </summary>
		public int									fKeyComponentTypes
		{
			get { return fkComponentTypes; }
			set { fkComponentTypes = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that gets and sets the types that are applicable without having to
		/// serialize the type names. Setting this property resets fKeyComponentTypes.
		/// </summary>
		public Type[]							ApplicableComponentTypes
		{
			get { return applicableComponentTypes; }
			// Setting this clears fkComponentTypes so that CreateIDs allocates a new key for the
			// changed type list.
			set { applicableComponentTypes = value; fkComponentTypes = 0; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that gets and sets the ClassDefinition based on its ID.
		/// </summary>
		public IClassDefinition					BaseClassDefinition
		{
			get
			{
				if (baseClassDefinitionID != 0)
				{
					var identifier = new TypeQualifiedIdentifier(typeof(ClassDefinition), baseClassDefinitionID);
					return (IClassDefinition)builder.QueryProcessor.Find(identifier);
				}
				return null;
			}
			set
			{
				// A null value throws NullReferenceException here. To clear the base class, set
				// BaseClassDefinitionID to 0 instead.
				baseClassDefinitionID = value.ID;
				builder.HierarchyNodesID = 0;
			}
		}

		/// <summary>
		/// Property that define the base class for the hierarchy.
		/// </summary>
		public int										BaseClassDefinitionID
		{
			get { return baseClassDefinitionID; }
			set { baseClassDefinitionID = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that gets and sets the referenced collection parent node's ID.
		/// </summary>
		public int										ReferencedNodeID
		{
			get { return referencedNodeID; }
			set { referencedNodeID = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that gets and sets the images name use for the node in browsers and other user interfaces.
		/// </summary>
		public string								ImageName
		{
			get { return imageName; }
			set { imageName = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that gets and sets the images name use for the open node in browsers and other user interfaces.
		/// </summary>
		public string								ImageOpenName
		{
			get { return imageOpenName; }
			set { imageOpenName = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Method that sets the node's sorting index.
		/// </summary>
		/// <param name="sortIndex"></param>
		public void SetSortIndex(int sortIndex)
		{
			// Unlike the SortIndex setter, this method does not reject negative values.
			this.sortIndex = sortIndex;
			builder.HierarchyNodesID = 0;
		}

		/// <summary>
		/// Property that gets and sets the sorting index used for this node relative to other sibling nodes.
		/// </summary>
		public int									SortIndex
		{
			get { return sortIndex; }
			set
			{
				// Negative values are rejected before the node is marked as changed.
				if (value < 0)
					throw new InvalidOperationException("SortIndex values can not be negative.");
				else
				{
					sortIndex = value;
					builder.HierarchyNodesID = 0;
				}
			}
		}

		/// <summary>
		/// Method that returns an array of child nodes.
		/// </summary>
		public IHierarchyNodeDefinitionBuilder[]				ChildNodes
		{
			get { return builder.ChildNodes(ID); }
		}

		/// <summary>
		/// Property that gets and sets the Tool Tip URL for the node.
		/// </summary>
		public string								ToolTipURL
		{
			get { return toolTipUrl; }
			set { toolTipUrl = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Property that gets the dictionary of referenced attributes.
		/// </summary>
		public IAttributeDictionaryBuilder					AttributesBuilder
		{
			get { return attributesBuilder; }
		}

		/// <summary>
		/// Property that gets and sets the XML representation for the dictionary.
		/// </summary>
		public string								EncodedAttributesData
		{
			get	{ return attributesBuilder.EncodedAttributesData; }
			set	{ attributesBuilder.EncodedAttributesData = value; builder.HierarchyNodesID = 0; }
		}

		/// <summary>
		/// Method that clones the hierarchy node definition content.
		/// </summary>
		/// <returns></returns>
		public IHierarchyNodeDefinitionBuilder Clone()
		{
			return new HierarchyNodeDefinitionBuilder(builder, this);
		}

		/// <summary>
		/// Method that clears the contents of the hierarchy node definition.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			parentNodeID = 0;
			contentIdentifier = null;
			contentType = null;
			nodeType = HierarchyNodeType.FolderNode;
			queryDefinition = null;
			applicableComponentTypes = null;
			baseClassDefinitionID = 0;
			referencedNodeID = 0;
			// imageName and toolTipUrl become null here, although they start as empty strings.
			// fkComponentTypes and hierarchyLevelID are not reset.
			imageName = null;
			ImageOpenName = null;
			sortIndex = 0;
			toolTipUrl = null;
			attributesBuilder.Clear();
		}

		public override void CreateIdentity()
		{
			// The generator is looked up once and cached. If the builder has none, the null
			// generator is used.
			if (uniqueIDGenerator == null)
			{
				uniqueIDGenerator = builder.GetUniqueIDGenerator(typeof(IHierarchyNodeDefinition));
				if (uniqueIDGenerator == null)
					uniqueIDGenerator = NullUniqueIDGenerator.Instance;
			}
			uniqueIDGenerator.CreateIdentity(this);
		}

		/// <summary>
		/// Method not appropriate. Please use the Hierarchy Definition build Create method.
		/// </summary>
		/// <returns></returns>
		public override IIdentity Create()
		{
			// Nodes are created through the hierarchy definition builder, never on their own.
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Create", new NotImplementedException("Method not appropriate"));
		}

		public override Type CreatedType
		{
			get { return typeof(IHierarchyNodeDefinition); }
		}

		/// <summary>
		/// Method that determines the content's display name.
		/// </summary>
		/// <param name="localeID"></param>
		/// <param name="businessProcessID"></param>
		/// <returns></returns>
		internal string ContentDisplayName(int localeID, int businessProcessID)
		{
			// This assumes a non-null content identifier. When the item is not an IDisplayedItem,
			// the node's own name is returned instead.
			var contentItem = (IRepositoryItem)this.builder.QueryProcessor.Find(this.ContentIdentifier);
			var displayContent = contentItem as DisplayedItem;
			if (displayContent != null)
				return displayContent.GetDisplayInformation(localeID, businessProcessID, true).Name;
			return base.Name;
		}
	}
}
