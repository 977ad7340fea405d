namespace Belnelia.BELRELIO.Hierarchy
{
	using System;
	using System.Diagnostics;
	using System.Data;
	using System.Xml.Serialization;
	using log4net;
	using log4net.Core;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.Enterprise.Repository.Query;
	using Belnelia.BELRELIO.Attribute;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;

	/// <summary>
	/// The <c>HierarchyCollectionLoader</c> class is the component's collection loader
	/// for hierarchy collections.  The <c>AttributedCollectionLoader</c> base
	/// does most of the work of loading and saving attributed collections.  
	/// The <c>HierarchyCollectionLoader</c> implementation simply sets up
	/// a few hierarchy specific SQL query parameters.
	/// </summary>
	public class HierarchyCollectionLoader : AttributedCollectionLoader
	{

		/// <summary>
		/// The column order is fixed: ProcessNodeRecords reads these by position (0 to 20). Column
		/// 20 repeats fkReferencedNodeID under another name, and is read back as fKeyComponentTypes
		/// for class nodes only. {0} takes the version filter built in SetupQuery. The order by on
		/// hierarchy id, then timebeg, then node id must match the main item query, because rows
		/// are consumed in step with it.
		/// </summary>
		const string hierarchyNodesQueryTemplate = "select t1.id, t2.timebeg, t3.fkHierarchyNodesID, t3.ID, t3.name, t3.GUID, t3.fkParentNodeID, t3.fkHierarchyLevelID, " +
			"t3.ComponentID, t3.CollectionID, t3.InstanceID, t3.NodeType, t3.ImageName, t3.fkReferencedNodeID, t3.QueryDefinition, t3.fkBaseClassDefinitionID, " +
			"t3.ImageOpenName, t3.ToolTipURL, t3.Attributes, t3.SortIndex, t3.fkReferencedNodeID as fkComponentTypesID " +
			"from ATBPCHierarchyDef t1, ATBPCHierarchyHist t2, ATBPCHierarchyNode t3 " +
			"where t1.id = t2.fkID and t2.fkHierarchyNodesID = t3.fkHierarchyNodesID {0}" +
			"order by t1.ID, t2.timebeg, t3.id";

		/// <summary>
		/// Only rows whose node's fkReferencedNodeID matches an ATBPCHierarchyNodeCompType fkID
		/// come back, so nodes without component types produce no rows here. The order by matches
		/// the nodes query, so both readers can be walked forward together. Positions 0, 1, 3, 4
		/// and 5 are read by ProcessAppCompRecords.
		/// </summary>
		const string applicableComponentQueryTemplate = "select t1.id, t2.timebeg, t3.fkHierarchyNodesID, t3.ID, t4.ComponentID, t4.CollectionID " +
			"from ATBPCHierarchyDef t1, ATBPCHierarchyHist t2, ATBPCHierarchyNode t3, ATBPCHierarchyNodeCompType t4 " +
			"where t1.id = t2.fkID and t2.fkHierarchyNodesID = t3.fkHierarchyNodesID and t3.fkReferencedNodeID = t4.fkID {0} " +
			"order by t1.ID, t2.timebeg, t3.id";

		/// <summary>
		/// {0} is the provider's parameter prefix. Each named value must have a parameter of the
		/// same name added to the command, or the insert fails when it executes.
		/// </summary>
		const string hierarchyNodeInsertTemplate = "insert into ATBPCHierarchyNode (fkHierarchyNodesID, ID, Name, GUID, fkParentNodeID, fkHierarchyLevelID, " +
			"ComponentID, CollectionID, InstanceID, NodeType, ImageName, fkReferencedNodeID, QueryDefinition, fkBaseClassDefinitionID, " +
			"ImageOpenName, ToolTipURL, Attributes, SortIndex) " +
			"Values({0}fkHierarchyNodesID, {0}ID, {0}Name, {0}GUID, {0}fkParentNodeID, {0}fkHierarchyLevelID, " +
			"{0}ComponentID, {0}CollectionID, {0}InstanceID, {0}NodeType, {0}ImageName, {0}fkReferencedNodeID, {0}QueryDefinition, {0}fkBaseClassDefinitionID, " +
			"{0}ImageOpenName, {0}ToolTipURL, {0}Attributes, {0}SortIndex)";

		/// <summary>
		/// The <c>diagnosticLog</c> member mechanism shared by all collection loader
		/// instances of all collection loader query types.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyCollectionLoader));

		/// <summary>
		/// The <c>DiagnosticLog</c> property is an overridden implementation that returns a common
		/// logging mechanism.
		/// </summary>
		protected override ILog DiagnosticLog
		{
			get
			{
				return diagnosticLog;
			}
		}

		// hierarchy nodes database connection
		IDbConnection dbNodesConnection;

		// applicable component database connection
		IDbConnection dbAppCompConnection;

		// hierarchy nodes id db insert command
		private IDbCommand hierarchyNodesIDInsertCmd;

		// hierarchy nodes id db update command
		private IDbCommand hierarchyNodesIDUpdateCmd;

		// hierarchy node db insert command
		private IDbCommand hierarchyNodeInsertCmd;

		// Hierarchy node db update command
		private IDbCommand hierarchyNodeUpdateCmd;

		// hierarchy node db delete command
		private IDbCommand hierarchyNodeDeleteCmd;

		// applicable components insert db command
		private IDbCommand applicableComponentInsertCmd;
		
		// hierarchy nodes database results reader
		IDataReader adoNodesDataReader;

		// applicable component database results reader
		IDataReader adoAppCompDataReader;

		// original sorted nodes
		Dictionary<int, IHierarchyNodeDefinition> originalNodes;

		// modified sorted nodeds
		Dictionary<int, IHierarchyNodeDefinition> modifiedNodes;

		// list of added nodes
		List<int> addedNodesID;

		// list of deleted nodes
		List<int> deletedNodesID;

		// list of modified nodes
		List<int> modifiedNodesID;

		// true while the hierarchy nodes reader still has records to process
		bool moreNodes;

		bool moreAppComp;

		// hierarchy nodes database query
		private string hierarchyNodesQuery;

		// applicable components database query
		private string applicableComponentsQuery;


		// Required component services object
		readonly IComponentServices componentSvcs;
		private readonly IComponentSpecification componentSpec;

		// true if the current TimesliceMode is single
		bool isSingleTimesliceMode = false;


		/// <summary>
		/// The constructor for the <c>HierarchyCollectionLoader</c> collection loader instance.  
		/// </summary>
		/// <param name="componentSvcs">The component services object that provides
		/// access to the component runtime environment.</param>
		/// <param name="componentID">Our component ID.</param>
		/// <param name="collectionID">The out collection ID.  This is usually the same
		/// as our component ID, except when the collection is used for an element 
		/// in a structured enumeration component.</param>
		/// <param name="versionDefinition">Definition of the version this collection
		/// loader is to work within.  This is used to determine effective timespan
		/// for VBHist and Hist parent table queries.</param>
		/// <param name="ado">ADO database connection utility object.  This object
		/// is used by the loader at various times during load and save to get ADO database
		/// connection objects.</param>
		/// <param name="collectionSchema">The collection schema to map to the component definition
		/// to the database schema or <c>null</c> if not required.</param>
		/// <exception cref="ApplicationException">An error occured while
		/// obtaining the identifier converter object from the component services object.</exception>
		/// <exception cref="InvalidCastException">Invalid data stored in database.</exception>
		/// <exception cref="InvalidOperationException">Failed to obtain database connection
		/// object(s).</exception>
		/// <exception cref="ArgumentNullException">The <c>versionDefinition</c> 
		/// parameter is <c>null</c> or the <c>ado</c> parameter is <c>null</c>.</exception>
		public HierarchyCollectionLoader(IComponentServices componentSvcs, IComponentSpecification componentSpec, int componentID, int collectionID,
			IVersionDefinition versionDefinition, AdoUtilities ado, Belnelia.Enterprise.Repository.CollectionSchema collectionSchema)
			: base(componentID, collectionID, versionDefinition, ado, collectionSchema)
		{
			this.componentSvcs = componentSvcs;
			this.componentSpec = componentSpec;
			// The converter is used for every identifier and type conversion during save and load,
			// so construction fails at once without it.
			if (this.componentSvcs.IdentifierConverter == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
					new ApplicationException("Could not obtain the identifier converter from component services."));
			}
		}

		private void AddApplicableComponents(RdbmsUpdateController updateController, string preFix, IHierarchyNodeDefinition node, Type[] applicableComponents)
		{
			StringBuilder sql = new StringBuilder();
			IDataParameter param = null;

			// Built once per loader instance against the first controller's connection. Later
			// calls only set values and execute.
			if (applicableComponentInsertCmd == null)
			{
				applicableComponentInsertCmd = updateController.DbConnection.CreateCommand();

				sql.Length = 0;
				sql.AppendFormat("insert into ATBPCHierarchyNodeCompType (fkID, ComponentID, CollectionID) values({0}fkID, {0}ComponentID, {0}CollectionID)",
					preFix);
				param = applicableComponentInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkID";
				applicableComponentInsertCmd.Parameters.Add(param);
				param = applicableComponentInsertCmd.CreateParameter();
				param.ParameterName = preFix + "ComponentID";
				applicableComponentInsertCmd.Parameters.Add(param);
				param = applicableComponentInsertCmd.CreateParameter();
				param.ParameterName = preFix + "CollectionID";
				applicableComponentInsertCmd.Parameters.Add(param);

				updateController.StoreSqlCommand(sql.ToString(), applicableComponentInsertCmd);
			}

			if (applicableComponents != null)
			{
				foreach (Type applicableComponent in applicableComponents)
				{
					// ConvertType returns the component id at index 0 and the collection id at
					// index 1. These are the pair read back by ProcessAppCompRecords.
					int[] componentCollectionIDs = componentSvcs.IdentifierConverter.ConvertType(applicableComponent);
					((IDataParameter)applicableComponentInsertCmd.Parameters[preFix + "fkID"]).Value = ((HierarchyClassNodeDefinition)node).fKeyComponentTypes;
					((IDataParameter)applicableComponentInsertCmd.Parameters[preFix + "ComponentID"]).Value = componentCollectionIDs[0];
					((IDataParameter)applicableComponentInsertCmd.Parameters[preFix + "CollectionID"]).Value = componentCollectionIDs[1];
					updateController.DebugTraceSqlCommand("Inserting Applicable Components", applicableComponentInsertCmd);
					if (applicableComponentInsertCmd.ExecuteNonQuery() == 0)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddApplicableComponents",
							new DatabaseInsertException(node.Name + " Hierarchy Node"));
					}
				}
			}
		}

		/// <summary>
		/// Once a read finds Single, the field stays true for the life of the loader. It is not
		/// reset if the configuration value later changes. Without a component specification the
		/// result is false.
		/// </summary>
		public bool IsSingleTimesliceMode
		{
			get
			{
				if (componentSpec != null)
				{
					object timeMode = componentSpec.GetConfigurationParameterValue("TimesliceMode");
					if (timeMode is TimesliceMode && (TimesliceMode)timeMode == TimesliceMode.Single)
						isSingleTimesliceMode = true;
				}
				return isSingleTimesliceMode;
			}
		}

		/// <summary>
		/// Works out which configuration nodes were added, changed or deleted between originalItem
		/// and modifiedItem, then writes those changes. Nodes are keyed by ID, except reference
		/// nodes, which are keyed by ConfiguredID. Dictionary.Add throws ArgumentException if two
		/// configuration nodes in one item produce the same key. Non-configuration nodes are
		/// ignored.
		/// </summary>
		private void AddNodeValues(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			
			// The dictionaries and lists are fields reused across calls. They must be emptied
			// first, or nodes from a previous item would count as added, deleted or modified here.
			ClearHistoryNodes();

			// node collection from the original item
			if (originalItem != null)
			{
				foreach (IHierarchyNodeDefinition node in originalItem.AllNodes)
				{
					if (node.ConfigurationNode)
					{
						if (originalNodes == null)
							originalNodes = new Dictionary<int, IHierarchyNodeDefinition>();

						if(node.NodeType == HierarchyNodeType.ReferenceNode)
							originalNodes.Add((node as HierarchyReferenceNodeDefinition).ConfiguredID, node as HierarchyReferenceNodeDefinition);
						else
						    originalNodes.Add(node.ID, node);
					}
				}
			}
			
			// new node collection from the modified item
			if (modifiedItem != null)
			{
				foreach (IHierarchyNodeDefinition node in modifiedItem.AllNodes)
				{
					if (node.ConfigurationNode)
					{
						if (modifiedNodes == null)
							modifiedNodes = new Dictionary<int, IHierarchyNodeDefinition>();

						if(node.NodeType == HierarchyNodeType.ReferenceNode)
							modifiedNodes.Add((node as HierarchyReferenceNodeDefinition).ConfiguredID, node as HierarchyReferenceNodeDefinition);
						else
						    modifiedNodes.Add(node.ID, node);
					}
				}
			}

			// find addition nodes
			if (modifiedNodes == null)
				modifiedNodes = new Dictionary<int, IHierarchyNodeDefinition>();
			foreach (var modifiedNode in modifiedNodes)
			{
				if (originalNodes != null)
				{
					if (!originalNodes.ContainsKey(modifiedNode.Key))
					{
						if (addedNodesID == null)
							addedNodesID = new List<int>();
						
						addedNodesID.Add(modifiedNode.Key);
					}
				}
				else
				{
					if (addedNodesID == null)
						addedNodesID = new List<int>();

					addedNodesID.Add(modifiedNode.Key);
				}
			}

			// find deletion nodes
			if (originalItem != null && originalNodes != null)
			{
				foreach (var originalNode in originalNodes)
				{
					if (!modifiedNodes.ContainsKey(originalNode.Key))
					{
						if(deletedNodesID == null)
						   deletedNodesID = new List<int>();
						deletedNodesID.Add(originalNode.Key);
					}
				}
			}
			
			// find modified nodes
			if (originalItem != null && originalNodes != null)
			{
				foreach (var originalNode in originalNodes)
				{
					foreach (var modifiedNode in modifiedNodes)
					{
						if (modifiedNode.Key == originalNode.Key)
						{
							if (CompareNode(originalNode.Value, modifiedNode.Value))
								break;

							if (modifiedNodesID == null)
								modifiedNodesID = new List<int>();
							modifiedNodesID.Add(modifiedNode.Key);
							break;

						}
					}
				}
			}
			// Single-slice order: write the nodes header row, insert added nodes, update changed
			// nodes, delete removed nodes, then move the node rows to the new nodes id. The
			// updates and deletes match on originalItem.HierarchyNodesID, so they must run before
			// UpdateHierarchyNodesID changes that key.
			if (IsSingleTimesliceMode)
			{
				// Add or update hierarchyNodesID
				AddHierarchyNodesID(updateController, modifiedItem, originalItem);

				// Add records to hierarchyNodes table
				if (addedNodesID != null && addedNodesID.Count > 0)
				{
					AddHierarchyNode(updateController, modifiedItem, originalItem);
				}

				// modify records to hierarchyNodes table
				if (modifiedNodesID != null && modifiedNodesID.Count > 0)
				{
					ModifyHierarchyNode(updateController, originalItem);
				}

				// delete reacords from hierarchyNodes table
				if (deletedNodesID != null && deletedNodesID.Count > 0)
				{
					DeleteHierarchyNode(updateController, originalItem);
				}

				// update hierarchynodesid
				if (originalItem != null)
				{
					UpdateHierarchyNodesID(updateController, modifiedItem,originalItem);
				}
			}
			else
			{
				// First to understand the single time slice mode, for example, if user deleted some
				// node, the old records will be deleted first and then add all the current nodes to
				// insert new records. Similarly for all other cases. So as to single time slice mode
				// we just pay attention to the node collection of modified item, and without considerate
				// the node collection of the original item.
				// However, for multi time slice mode, if the original item is not null, its original node
				// collection needs to be considered to avoid to delete the original nodes. And if the original
				// item is null, which means the new created hierarchy, we need not to consider the node collection
				// of the original item.
				if (originalItem == null)
				{
					// Add records to hierarchyNodes table
					if (addedNodesID != null && addedNodesID.Count > 0)
					{
						AddMultiTimeSliceNewHierarchy(updateController, modifiedItem,originalItem);
					}
				}
				else
				{
					// This special routine is to handle the situation that there are two hierarchies in two
					// diff databases, and then they have a merge but without any conflicts because each of them
					// has its own time span for the same component. After merge, the system will duplicate two
					// histories of the merged component. If there is no this condition, we need not to consider
					// to insert hierarchynodesid record, as the old one should be there because we not need to
					// update it.

					// after resolving the issues regarding the merge, we need handle multi time slice mode as
					// single time slice mode
					if (!IsSingleTimesliceMode)
					{
						// This branch runs only when the new slice starts exactly where the
						// original does. In that case the slice's node rows are rewritten under
						// the new nodes id instead of being left with the earlier history.
						if (originalItem.TimeBegin.Equals(modifiedItem.TimeBegin))
						{
							// Add or update hierarchyNodesID
							AddMultiTimeSliceHierarchyNodesID(updateController, modifiedItem,originalItem);

							// Add records to hierarchyNodes table
							if (addedNodesID != null && addedNodesID.Count > 0)
							{
								AddMultiTimeSliceModifiedHierarchyNodes(updateController, modifiedItem, originalItem);
							}

							// modify records to hierarchyNodes table
							if (modifiedNodesID != null && modifiedNodesID.Count > 0)
							{
								ModifyMultiTimeSliceHierarchyNode(updateController, modifiedItem,originalItem);
							}

							// delete reacords from hierarchyNodes table
							if (deletedNodesID != null && deletedNodesID.Count > 0)
							{
								DeleteHierarchyNode(updateController, originalItem);
							}

							// update original nodes records which has been not added, modified, deleted
							if (originalNodes != null && originalNodes.Count > 0)
							{
								// Deleted keys are taken out of originalNodes before the remaining
								// rows are re-pointed, so only rows that still exist are counted
								// as kept.
								if (deletedNodesID != null && deletedNodesID.Count > 0)
								{
									foreach (int item in deletedNodesID)
									{
										if (originalNodes.ContainsKey(item))
											originalNodes.Remove(item);
									}
								}

								if (originalNodes != null && originalNodes.Count > 0)
									UpdateHierarchyOriginalNodes(updateController,  modifiedItem, originalItem);

								// delete and insert hierarchyNodesid
								DeleteMultiTimeSliceHierarchyNodesID(updateController, originalItem);
							}
						}
						else
						{
							// if the new created hierarchy between any existing history, we need
							// to ignore the old hierarchy because the start and end time stamp
							// of both hierarchies are different, regaring to merge issue

							if (modifiedItem.TimeBegin > originalItem.TimeBegin
								&& modifiedItem.TimeBegin < originalItem.TimeEnd)
								
								AddMultiTimeSliceNewHierarchy(updateController, modifiedItem,originalItem);
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes a complete node set for modifiedItem: one ATBPCHierarchyNodes header row, then
		/// one ATBPCHierarchyNode row for every configuration node in AllNodes. An item with no
		/// nodes writes nothing, not even the header. If the header insert affects no rows, a
		/// DatabaseInsertException is thrown and no node rows are written.
		/// </summary>
		private void AddMultiTimeSliceNewHierarchy(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			HierarchyDefinition item = modifiedItem;
			string prefix = updateController.PreFix;

			StringBuilder sql = new StringBuilder();
			sql.AppendFormat("+++ Hierarchy Nodes: Object( {0} ), ValuesID( {1} ), Count: {2}",
				item.ID.ToString(), item.HierarchyNodesID.ToString(), item.AllNodes.GetLength(0).ToString());
			DiagnosticLog.Debug(sql.ToString());

			int count = 0;
			IDataParameter param = null;
			IHierarchyNodeDefinition[] nodes = item.AllNodes;
			count = nodes.GetLength(0);
			if (count > 0)
			{
				// setup modified hierarchy nodes id and timestamp

				int nodesID = modifiedItem.HierarchyNodesID;

				// Create and save insert hierarchy nodes id sql
				if (hierarchyNodesIDInsertCmd == null)
				{
					// The command and its parameters are built once per loader instance on the
					// first controller's connection. Later calls only set the values.
					hierarchyNodesIDInsertCmd = updateController.DbConnection.CreateCommand();

					sql.Length = 0;
					sql.AppendFormat("insert into ATBPCHierarchyNodes (ID, fkHierarchyID) values({0}ID, {0}fkHierarchyID)"
						, prefix);
					param = hierarchyNodesIDInsertCmd.CreateParameter();
					param.ParameterName = prefix + "ID";
					hierarchyNodesIDInsertCmd.Parameters.Add(param);
					param = hierarchyNodesIDInsertCmd.CreateParameter();
					param.ParameterName = prefix + "fkHierarchyID";
					hierarchyNodesIDInsertCmd.Parameters.Add(param);

					updateController.StoreSqlCommand(sql.ToString(), hierarchyNodesIDInsertCmd);
				}

				// execute the insert hierarchy nodes id
				((IDataParameter)hierarchyNodesIDInsertCmd.Parameters[prefix + "ID"]).Value = nodesID;
				((IDataParameter)hierarchyNodesIDInsertCmd.Parameters[prefix + "fkHierarchyID"]).Value = item.ID;
				updateController.DebugTraceSqlCommand("Inserting Hierarchy Nodes ID", hierarchyNodesIDInsertCmd);

				if (hierarchyNodesIDInsertCmd.ExecuteNonQuery() > 0)
				{
					// Create and save an insert hierarchy node sql
					if (hierarchyNodeInsertCmd == null)
					{
						hierarchyNodeInsertCmd = updateController.DbConnection.CreateCommand();

						// insert command
						sql.Length = 0;
						sql.AppendFormat(hierarchyNodeInsertTemplate, prefix);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "fkHierarchyNodesID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "ID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = prefix + "Name";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = prefix + "GUID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "fkParentNodeID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "fkHierarchyLevelID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "ComponentID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "CollectionID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "InstanceID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "NodeType";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = prefix + "ImageName";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "fkReferencedNodeID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = prefix + "QueryDefinition";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "fkBaseClassDefinitionID";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = prefix + "ImageOpenName";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = prefix + "ToolTipURL";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.DbType = DbType.String;
						param.ParameterName = prefix + "Attributes";
						hierarchyNodeInsertCmd.Parameters.Add(param);
						param = hierarchyNodeInsertCmd.CreateParameter();
						param.ParameterName = prefix + "SortIndex";
						hierarchyNodeInsertCmd.Parameters.Add(param);

						updateController.StoreSqlCommand(sql.ToString(), hierarchyNodeInsertCmd);
					}

					// Execute the insert hierarchy node sql
					for (int i = 0; i < count; i++)
					{
						if (nodes[i].ConfigurationNode)
						{
							IIdentifier identifier = ((HierarchyNodeDefinition)nodes[i]).RawContentIdentifier;

							int componentID = 0;
							int collectionID = 0;
							int instanceID = 0;
							if (identifier != null)
							{
								IIdentifierID dependentIdentifier = null;
								if (identifier is IIdentifierID)
								{
									dependentIdentifier = (IIdentifierID)identifier;
								}
								else
								{
									dependentIdentifier = (IIdentifierID)componentSvcs.IdentifierConverter.Convert(identifier, typeof(IIdentifierID));
								}
								if (dependentIdentifier == null)
								{
									throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddMultiTimeSliceNewHierarchy",
										new IdentifierConversionException(identifier, typeof(IIdentifierID)));
								}
								componentID = dependentIdentifier.ComponentID;
								collectionID = dependentIdentifier.CollectionID;
								instanceID = dependentIdentifier.InstanceID;
							}

							int parentNodeID = 0;
							if (nodes[i].ParentNode != null)
							   parentNodeID = nodes[i].ParentNode.ID;

							// determine the reference node ID or the class node component type ID
							int referencedNodeID = 0;
							// fkReferencedNodeID holds the referenced node id for reference nodes
							// and fKeyComponentTypes for class nodes. The loader reads that same
							// column back as fkComponentTypesID. It stays 0 for other node types.
							if (nodes[i] is HierarchyReferenceNodeDefinition)
							{
								referencedNodeID = ((HierarchyReferenceNodeDefinition)nodes[i]).ReferencedNodeID;
							}
							else if (nodes[i] is HierarchyClassNodeDefinition)
							{
								referencedNodeID = ((HierarchyClassNodeDefinition)nodes[i]).fKeyComponentTypes;
							}

							// Appearance properties
							// must not be null.
							String imageName = ((HierarchyNodeDefinition)nodes[i]).ImageName;
							// Null appearance strings are replaced with empty strings before being
							// passed to FormatDbString. Attributes are passed as they are.
							if (imageName == null)
								imageName = "";
							String imageOpenName = ((HierarchyNodeDefinition)nodes[i]).ImageOpenName;
							if (imageOpenName == null)
								imageOpenName = "";
							String toolTipURL = ((HierarchyNodeDefinition)nodes[i]).ToolTipURL;
							if (toolTipURL == null)
								toolTipURL = "";
							String attributes = ((HierarchyNodeDefinition)nodes[i]).EncodedAttributesData;

							// Determine the applicable component types and query definition existence
							Type[] applicableComponents = null;
							String queryDefinition = "";
							if (nodes[i] is HierarchyQueryNodeDefinition)
							{
								applicableComponents = ((HierarchyQueryNodeDefinition)nodes[i]).ApplicableComponents;
								IQueryDefinition qDef = ((HierarchyQueryNodeDefinition)nodes[i]).QueryDefinition;
								if (qDef != null && qDef is ITextQuery)
								{
									queryDefinition = ((ITextQuery)qDef).FormatedXml;
								}
							}

							// determine the class node type ID and applicable components
							int fKeyComponentTypes = 0;
							if (nodes[i] is HierarchyClassNodeDefinition)
							{
								// For class nodes, applicable component rows are written only when
								// ContentTypeChanged reports a change. With no original item that
								// is always the case, so a new hierarchy always writes them.
								if (ContentTypeChanged(nodes[i], originalItem))
									applicableComponents = ((HierarchyClassNodeDefinition)nodes[i]).ApplicableComponents;
								// BaseClassDefinition must be set on every class node; a null
								// value here throws NullReferenceException.
								fKeyComponentTypes = ((HierarchyClassNodeDefinition)nodes[i]).BaseClassDefinition.ID;
							}

							// setup update command parameters
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkHierarchyNodesID"]).Value = nodesID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ID"]).Value = ((IHierarchyConfiguredNode)nodes[i]).RawID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "Name"]).Value = ((IHierarchyConfiguredNode)nodes[i]).RawName;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "GUID"]).Value = ((IHierarchyConfiguredNode)nodes[i]).RawGuid.ToString("N");
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkParentNodeID"]).Value = parentNodeID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkHierarchyLevelID"]).Value = ((IHierarchyConfiguredNode)nodes[i]).RawLevelID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ComponentID"]).Value = componentID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "CollectionID"]).Value = collectionID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "InstanceID"]).Value = instanceID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "NodeType"]).Value = (int)((IHierarchyConfiguredNode)nodes[i]).NodeType;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ImageName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageName);
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkReferencedNodeID"]).Value = referencedNodeID;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "QueryDefinition"]).Value = adoUtil.FormatDbString(updateController.DbConnection, queryDefinition);
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkBaseClassDefinitionID"]).Value = fKeyComponentTypes;
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ImageOpenName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageOpenName);
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ToolTipURL"]).Value = adoUtil.FormatDbString(updateController.DbConnection, toolTipURL);
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "Attributes"]).Value = adoUtil.FormatDbString(updateController.DbConnection, attributes);
							((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "SortIndex"]).Value = ((HierarchyNodeDefinition)nodes[i]).SortIndex;
							updateController.DebugTraceSqlCommand("Inserting Hierarchy Node", hierarchyNodeInsertCmd);

							if (hierarchyNodeInsertCmd.ExecuteNonQuery() <= 0)
							{
								throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddMultiTimeSliceNewHierarchy",
									new DatabaseInsertException(item.Name + " Hierarchy Node"));
							}
							// Create and save the applicable components insert SQL.
							//Only if one of more applicable component types for this node.
							if (applicableComponents != null && applicableComponents.Length > 0)
							{
								AddApplicableComponents(updateController, prefix, nodes[i], applicableComponents);
							}
						}
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddMultiTimeSliceNewHierarchy",
						new DatabaseInsertException(item.Name + " Hierarchy Node"));
				}
			}
		}

		/// <summary>
		/// Inserts only the nodes listed in addedNodesID, under modifiedItem.HierarchyNodesID.
		/// Calling it with no added nodes is treated as an insert failure and throws
		/// DatabaseInsertException.
		/// </summary>
		private void AddMultiTimeSliceModifiedHierarchyNodes(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			HierarchyDefinition item = modifiedItem;
			string prefix = updateController.PreFix;

			StringBuilder sql = new StringBuilder();
			sql.AppendFormat("+++ Hierarchy Nodes: Object( {0} ), ValuesID( {1} ), Count: {2}",
				item.ID.ToString(), item.HierarchyNodesID.ToString(), item.AllNodes.GetLength(0).ToString());
			DiagnosticLog.Debug(sql.ToString());

			IDataParameter param = null;

			if (addedNodesID != null && addedNodesID.Count > 0)
			{
				// Create and save an insert hierarchy node sql
				if (hierarchyNodeInsertCmd == null)
				{
					hierarchyNodeInsertCmd = updateController.DbConnection.CreateCommand();

					// insert command
					sql.Length = 0;
					sql.AppendFormat(hierarchyNodeInsertTemplate, prefix);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "fkHierarchyNodesID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "ID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = prefix + "Name";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = prefix + "GUID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "fkParentNodeID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "fkHierarchyLevelID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "ComponentID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "CollectionID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "InstanceID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "NodeType";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = prefix + "ImageName";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "fkReferencedNodeID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = prefix + "QueryDefinition";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "fkBaseClassDefinitionID";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = prefix + "ImageOpenName";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = prefix + "ToolTipURL";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = prefix + "Attributes";
					hierarchyNodeInsertCmd.Parameters.Add(param);
					param = hierarchyNodeInsertCmd.CreateParameter();
					param.ParameterName = prefix + "SortIndex";
					hierarchyNodeInsertCmd.Parameters.Add(param);

					updateController.StoreSqlCommand(sql.ToString(), hierarchyNodeInsertCmd);
				}

				// Execute the insert hierarchy node sql
				for (int i = 0; i < addedNodesID.Count; i++)
				{
					// The key comes from addedNodesID, which was built from modifiedNodes, so the
					// lookup always finds an entry.
					if (modifiedNodes[addedNodesID[i]].ConfigurationNode)
					{
						IIdentifier identifier = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).RawContentIdentifier;

						int componentID = 0;
						int collectionID = 0;
						int instanceID = 0;
						if (identifier != null)
						{
							IIdentifierID dependentIdentifier = null;
							if (identifier is IIdentifierID)
							{
								dependentIdentifier = (IIdentifierID)identifier;
							}
							else
							{
								dependentIdentifier = (IIdentifierID)componentSvcs.IdentifierConverter.Convert(identifier, typeof(IIdentifierID));
							}
							if (dependentIdentifier == null)
							{
								throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddMultiTimeSliceModifiedHierarchyNodes",
									new IdentifierConversionException(identifier, typeof(IIdentifierID)));
							}
							componentID = dependentIdentifier.ComponentID;
							collectionID = dependentIdentifier.CollectionID;
							instanceID = dependentIdentifier.InstanceID;
						}

						int parentNodeID = 0;
						if (modifiedNodes[addedNodesID[i]].ParentNode != null)
							parentNodeID = modifiedNodes[addedNodesID[i]].ParentNode.ID;

						// determine the reference node ID or the class node component type ID
						int referencedNodeID = 0;
						if (modifiedNodes[addedNodesID[i]] is HierarchyReferenceNodeDefinition)
						{
							referencedNodeID = ((HierarchyReferenceNodeDefinition)modifiedNodes[addedNodesID[i]]).ReferencedNodeID;
						}
						else if (modifiedNodes[addedNodesID[i]] is HierarchyClassNodeDefinition)
						{
							referencedNodeID = ((HierarchyClassNodeDefinition)modifiedNodes[addedNodesID[i]]).fKeyComponentTypes;
						}

						// Appearance properties
						// must not be null.
						String imageName = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).ImageName;
						if (imageName == null)
							imageName = "";
						String imageOpenName = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).ImageOpenName;
						if (imageOpenName == null)
							imageOpenName = "";
						String toolTipURL = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).ToolTipURL;
						if (toolTipURL == null)
							toolTipURL = "";
						String attributes = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).EncodedAttributesData;

						// Determine the applicable component types and query definition existence
						Type[] applicableComponents = null;
						String queryDefinition = "";
						if (modifiedNodes[addedNodesID[i]] is HierarchyQueryNodeDefinition)
						{
							applicableComponents = ((HierarchyQueryNodeDefinition)modifiedNodes[addedNodesID[i]]).ApplicableComponents;
							IQueryDefinition qDef = ((HierarchyQueryNodeDefinition)modifiedNodes[addedNodesID[i]]).QueryDefinition;
							if (qDef != null && qDef is ITextQuery)
							{
								queryDefinition = ((ITextQuery)qDef).FormatedXml;
							}
						}

						// determine the class node type ID and applicable components
						int fKeyComponentTypes = 0;
						if (modifiedNodes[addedNodesID[i]] is HierarchyClassNodeDefinition)
						{
							if (ContentTypeChanged(modifiedNodes[addedNodesID[i]], originalItem))
								applicableComponents = ((HierarchyClassNodeDefinition)modifiedNodes[addedNodesID[i]]).ApplicableComponents;
							fKeyComponentTypes = ((HierarchyClassNodeDefinition)modifiedNodes[addedNodesID[i]]).BaseClassDefinition.ID;
						}

						// setup update command parameters
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkHierarchyNodesID"]).Value = modifiedItem.HierarchyNodesID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "Name"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawName;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "GUID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawGuid.ToString("N");
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkParentNodeID"]).Value = parentNodeID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkHierarchyLevelID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawLevelID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ComponentID"]).Value = componentID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "CollectionID"]).Value = collectionID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "InstanceID"]).Value = instanceID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "NodeType"]).Value = (int)((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).NodeType;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ImageName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageName);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkReferencedNodeID"]).Value = referencedNodeID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "QueryDefinition"]).Value = adoUtil.FormatDbString(updateController.DbConnection, queryDefinition);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkBaseClassDefinitionID"]).Value = fKeyComponentTypes;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ImageOpenName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageOpenName);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ToolTipURL"]).Value = adoUtil.FormatDbString(updateController.DbConnection, toolTipURL);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "Attributes"]).Value = adoUtil.FormatDbString(updateController.DbConnection, attributes);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "SortIndex"]).Value = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).SortIndex;
						updateController.DebugTraceSqlCommand("Inserting Hierarchy Node", hierarchyNodeInsertCmd);

						if (hierarchyNodeInsertCmd.ExecuteNonQuery() <= 0)
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddMultiTimeSliceModifiedHierarchyNodes",
								new DatabaseInsertException(item.Name + " Hierarchy Node"));
						}
						// Create and save the applicable components insert SQL.
						//Only if one of more applicable component types for this node.
						if (applicableComponents != null && applicableComponents.Length > 0)
						{
							AddApplicableComponents(updateController, prefix, modifiedNodes[addedNodesID[i]], applicableComponents);
						}
					}
				}
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddMultiTimeSliceModifiedHierarchyNodes",
					new DatabaseInsertException(item.Name + " Hierarchy Node"));
			}
		}

		/// <summary>
		/// The collections keep their capacity between saves. Only their contents are emptied, and
		/// any still null are left null.
		/// </summary>
		private void ClearHistoryNodes()
		{
			if (originalNodes != null)
				originalNodes.Clear();
			if (modifiedNodes != null)
				modifiedNodes.Clear();
			if (addedNodesID != null)
				addedNodesID.Clear();
			if (modifiedNodesID != null)
				modifiedNodesID.Clear();
			if (deletedNodesID != null)
				deletedNodesID.Clear();
		}

		/// <summary>
		/// With no original item, inserts the nodes header row that links the new nodes id to the
		/// hierarchy. Otherwise, updates the existing header row for the hierarchy to the new nodes
		/// id. A statement that affects no rows throws InvalidOperationException.
		/// </summary>
		private void AddHierarchyNodesID(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			// temp iDataParameter
			IDataParameter param = null;

			// sql string builder
			StringBuilder sql = new StringBuilder();

			string prefix = updateController.PreFix;

			// setup modified hierarchy nodes id and timestamp
			int nodesID = modifiedItem.HierarchyNodesID;

			// original object is null, which means user just create this new hierarchy, we need to insert a 
			// new record for hierarchy nodes id
			if (originalItem == null)
			{
				// Create and save insert hierarchy nodes id sql
				if (hierarchyNodesIDInsertCmd == null)
				{
					hierarchyNodesIDInsertCmd = updateController.DbConnection.CreateCommand();
				}

				// The parameters are rebuilt on every call because the same cached command object
				// is also filled in by AddMultiTimeSliceNewHierarchy. Stale parameter sets are
				// dropped before this statement is stored.
				hierarchyNodesIDInsertCmd.Parameters.Clear();

				sql.Length = 0;
				sql.AppendFormat("insert into ATBPCHierarchyNodes (ID, fkHierarchyID) values({0}ID, {0}fkHierarchyID)"
					, prefix);
				param = hierarchyNodesIDInsertCmd.CreateParameter();
				param.ParameterName = prefix + "ID";
				hierarchyNodesIDInsertCmd.Parameters.Add(param);
				param = hierarchyNodesIDInsertCmd.CreateParameter();
				param.ParameterName = prefix + "fkHierarchyID";
				hierarchyNodesIDInsertCmd.Parameters.Add(param);

				updateController.StoreSqlCommand(sql.ToString(), hierarchyNodesIDInsertCmd);

				// execute the insert hierarchy nodes id
				((IDataParameter)hierarchyNodesIDInsertCmd.Parameters[prefix + "ID"]).Value = nodesID;
				((IDataParameter)hierarchyNodesIDInsertCmd.Parameters[prefix + "fkHierarchyID"]).Value = modifiedItem.ID;
				updateController.DebugTraceSqlCommand("Inserting Hierarchy Nodes ID", hierarchyNodesIDInsertCmd);

				if (hierarchyNodesIDInsertCmd.ExecuteNonQuery() <= 0)
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddHierarchyNodesID",
						 new InvalidOperationException("Add hierarchyNodesID failed."));
				}
			}
			else
			{
				// Create and save update hierarchy nodes id sql
				if (hierarchyNodesIDUpdateCmd == null)
				{
					hierarchyNodesIDUpdateCmd = updateController.DbConnection.CreateCommand();
				}

				hierarchyNodesIDUpdateCmd.Parameters.Clear();

				// update sql
				sql.Length = 0;
				sql.AppendFormat("update ATBPCHierarchyNodes set ID={0}ID where fkHierarchyID={0}fkHierarchyID", prefix);
				param = hierarchyNodesIDUpdateCmd.CreateParameter();
				param.ParameterName = prefix + "ID";
				hierarchyNodesIDUpdateCmd.Parameters.Add(param);
				param = hierarchyNodesIDUpdateCmd.CreateParameter();
				param.ParameterName = prefix + "fkHierarchyID";
				hierarchyNodesIDUpdateCmd.Parameters.Add(param);

				updateController.StoreSqlCommand(sql.ToString(), hierarchyNodesIDUpdateCmd);

				// execute the update
				((IDataParameter)hierarchyNodesIDUpdateCmd.Parameters[prefix + "ID"]).Value = modifiedItem.HierarchyNodesID;
				((IDataParameter)hierarchyNodesIDUpdateCmd.Parameters[prefix + "fkHierarchyID"]).Value = modifiedItem.ID;
				updateController.DebugTraceSqlCommand("update Hierarchy Nodes ID", hierarchyNodesIDUpdateCmd);

				if (hierarchyNodesIDUpdateCmd.ExecuteNonQuery() <= 0)
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddHierarchyNodesID",
						 new InvalidOperationException("Method SetupHierarchyNodesID() failed to update hierarchy nodes ID."));
				}
			}
		}

		/// <summary>
		/// Always inserts a new header row for modifiedItem's nodes id, even when one already
		/// exists for the hierarchy. It is used where each time slice keeps its own node set.
		/// </summary>
		private void AddMultiTimeSliceHierarchyNodesID(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			// temp iDataParameter
			IDataParameter param = null;

			// sql string builder
			StringBuilder sql = new StringBuilder();

			string prefix = updateController.PreFix;

			// setup modified hierarchy nodes id and timestamp
			int nodesID = modifiedItem.HierarchyNodesID;

			// Create and save insert hierarchy nodes id sql
			if (hierarchyNodesIDInsertCmd == null)
			{
				hierarchyNodesIDInsertCmd = updateController.DbConnection.CreateCommand();
			}

			hierarchyNodesIDInsertCmd.Parameters.Clear();

			sql.Length = 0;
			sql.AppendFormat("insert into ATBPCHierarchyNodes (ID, fkHierarchyID) values({0}ID, {0}fkHierarchyID)"
				, prefix);
			param = hierarchyNodesIDInsertCmd.CreateParameter();
			param.ParameterName = prefix + "ID";
			hierarchyNodesIDInsertCmd.Parameters.Add(param);
			param = hierarchyNodesIDInsertCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyID";
			hierarchyNodesIDInsertCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodesIDInsertCmd);

			// execute the insert hierarchy nodes id
			((IDataParameter)hierarchyNodesIDInsertCmd.Parameters[prefix + "ID"]).Value = nodesID;
			((IDataParameter)hierarchyNodesIDInsertCmd.Parameters[prefix + "fkHierarchyID"]).Value = modifiedItem.ID;
			updateController.DebugTraceSqlCommand("Inserting Hierarchy Nodes ID", hierarchyNodesIDInsertCmd);

			if (hierarchyNodesIDInsertCmd.ExecuteNonQuery() <= 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddMultiTimeSliceHierarchyNodesID",
					 new InvalidOperationException("Method AddMultiTimeSliceHierarchyNodesID() failed to add hierarchyNodesID."));
			}
		}

		/// <summary>
		/// Removes the header row for the original nodes id. This cached command object is shared
		/// with DeleteHierarchyNode, so its parameters are cleared and rebuilt each time.
		/// </summary>
		private void DeleteMultiTimeSliceHierarchyNodesID(RdbmsUpdateController updateController, HierarchyDefinition originalItem)
		{
			// temp iDataParameter
			IDataParameter param = null;

			// sql string builder
			StringBuilder sql = new StringBuilder();

			string prefix = updateController.PreFix;

			 // Create and save delete hierarchy nodes id sql
			if (hierarchyNodeDeleteCmd == null)
			{
				hierarchyNodeDeleteCmd = updateController.DbConnection.CreateCommand();
			}
			sql.AppendFormat("delete from ATBPCHierarchyNodes where ID = {0}fkHIerarchyNodesID and fkHierarchyID = {0}fkHierarchyID",
				prefix);

			hierarchyNodeDeleteCmd.Parameters.Clear();

			param = hierarchyNodeDeleteCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyNodesID";
			hierarchyNodeDeleteCmd.Parameters.Add(param);
			param = hierarchyNodeDeleteCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyID";
			hierarchyNodeDeleteCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodeDeleteCmd);

			// execute the delete
			((IDataParameter)hierarchyNodeDeleteCmd.Parameters[prefix + "fkHierarchyNodesID"]).Value = originalItem.HierarchyNodesID;
			((IDataParameter)hierarchyNodeDeleteCmd.Parameters[prefix + "fkHierarchyID"]).Value = originalItem.ID;
			updateController.DebugTraceSqlCommand("Delete Hierarchy Nodes", hierarchyNodeDeleteCmd);

			if (hierarchyNodeDeleteCmd.ExecuteNonQuery() <= 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DeleteMultiTimeSliceHierarchyNodesID",
					 new InvalidOperationException("Method DeleteMultiTimeSliceHierarchyNodesID() failed to delete hierarchy nodes."));
			}
		}


		/// <summary>
		/// Inserts the added nodes for the single-slice path. When an original exists, rows go
		/// under originalItem.HierarchyNodesID, because UpdateHierarchyNodesID later moves all of
		/// those rows to the new id together.
		/// </summary>
		private void AddHierarchyNode(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			// temp idataparameter
			IDataParameter param = null;

			// sql string builder
			StringBuilder sql = new StringBuilder();

			string prefix = updateController.PreFix;

			// setup node collection id
			int nodesID = (originalItem == null) ? modifiedItem.HierarchyNodesID : originalItem.HierarchyNodesID;

			// Create and save an insert hierarchy node sql
			if (hierarchyNodeInsertCmd == null)
			{
				hierarchyNodeInsertCmd = updateController.DbConnection.CreateCommand();
			}

			// insert command
			sql.Length = 0;
			sql.AppendFormat(hierarchyNodeInsertTemplate, prefix);
			hierarchyNodeInsertCmd.Parameters.Clear();
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyNodesID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "ID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = prefix + "Name";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = prefix + "GUID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "fkParentNodeID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyLevelID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "ComponentID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "CollectionID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "InstanceID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "NodeType";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = prefix + "ImageName";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "fkReferencedNodeID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = prefix + "QueryDefinition";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "fkBaseClassDefinitionID";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = prefix + "ImageOpenName";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = prefix + "ToolTipURL";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = prefix + "Attributes";
			hierarchyNodeInsertCmd.Parameters.Add(param);
			param = hierarchyNodeInsertCmd.CreateParameter();
			param.ParameterName = prefix + "SortIndex";
			hierarchyNodeInsertCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodeInsertCmd);
			{
				for (int i = 0; i < addedNodesID.Count; i++)
				{
					if (modifiedNodes[addedNodesID[i]].ConfigurationNode)
					{
						IIdentifier identifier = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).RawContentIdentifier;

						int componentID = 0;
						int collectionID = 0;
						int instanceID = 0;
						if (identifier != null)
						{
							IIdentifierID dependentIdentifier = null;
							if (identifier is IIdentifierID)
							{
								dependentIdentifier = (IIdentifierID)identifier;
							}
							else
							{
								dependentIdentifier = (IIdentifierID)componentSvcs.IdentifierConverter.Convert(identifier, typeof(IIdentifierID));
							}
							if (dependentIdentifier == null)
							{
								throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddHierarchyNode",
									new IdentifierConversionException(identifier, typeof(IIdentifierID)));
							}
							componentID = dependentIdentifier.ComponentID;
							collectionID = dependentIdentifier.CollectionID;
							instanceID = dependentIdentifier.InstanceID;
						}

						int parentNodeID = 0;
						if (modifiedNodes[addedNodesID[i]].ParentNode != null)
							parentNodeID = modifiedNodes[addedNodesID[i]].ParentNode.ID;

						// determine the reference node ID or the class node component type ID
						int referencedNodeID = 0;
						if (modifiedNodes[addedNodesID[i]] is HierarchyReferenceNodeDefinition)
						{
							referencedNodeID = ((HierarchyReferenceNodeDefinition)modifiedNodes[addedNodesID[i]]).ReferencedNodeID;
						}
						else if (modifiedNodes[addedNodesID[i]] is HierarchyClassNodeDefinition)
						{
							referencedNodeID = ((HierarchyClassNodeDefinition)modifiedNodes[addedNodesID[i]]).fKeyComponentTypes;
						}

						// Appearance properties
						// must not be null.
						String imageName = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).ImageName;
						if (imageName == null)
							imageName = "";
						String imageOpenName = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).ImageOpenName;
						if (imageOpenName == null)
							imageOpenName = "";
						String toolTipURL = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).ToolTipURL;
						if (toolTipURL == null)
							toolTipURL = "";
						String attributes = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).EncodedAttributesData;

						// Determine the applicable component types and query definition existence
						Type[] applicableComponents = null;
						String queryDefinition = "";
						if (modifiedNodes[addedNodesID[i]] is HierarchyQueryNodeDefinition)
						{
							applicableComponents = ((HierarchyQueryNodeDefinition)modifiedNodes[addedNodesID[i]]).ApplicableComponents;
							IQueryDefinition qDef = ((HierarchyQueryNodeDefinition)modifiedNodes[addedNodesID[i]]).QueryDefinition;
							if (qDef != null && qDef is ITextQuery)
							{
								queryDefinition = ((ITextQuery)qDef).FormatedXml;
							}
						}

						// determine the class node type ID and applicable components
						int fKeyComponentTypes = 0;
						if (modifiedNodes[addedNodesID[i]] is HierarchyClassNodeDefinition)
						{
							if (ContentTypeChanged(modifiedNodes[addedNodesID[i]], originalItem))
								applicableComponents = ((HierarchyClassNodeDefinition)modifiedNodes[addedNodesID[i]]).ApplicableComponents;
							fKeyComponentTypes = ((HierarchyClassNodeDefinition)modifiedNodes[addedNodesID[i]]).BaseClassDefinition.ID;
						}

						// setup update command parameters
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkHierarchyNodesID"]).Value = nodesID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "Name"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawName;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "GUID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawGuid.ToString("N");
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkParentNodeID"]).Value = parentNodeID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkHierarchyLevelID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).RawLevelID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ComponentID"]).Value = componentID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "CollectionID"]).Value = collectionID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "InstanceID"]).Value = instanceID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "NodeType"]).Value = (int)((IHierarchyConfiguredNode)modifiedNodes[addedNodesID[i]]).NodeType;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ImageName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageName);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkReferencedNodeID"]).Value = referencedNodeID;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "QueryDefinition"]).Value = adoUtil.FormatDbString(updateController.DbConnection, queryDefinition);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "fkBaseClassDefinitionID"]).Value = fKeyComponentTypes;
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ImageOpenName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageOpenName);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "ToolTipURL"]).Value = adoUtil.FormatDbString(updateController.DbConnection, toolTipURL);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "Attributes"]).Value = adoUtil.FormatDbString(updateController.DbConnection, attributes);
						((IDataParameter)hierarchyNodeInsertCmd.Parameters[prefix + "SortIndex"]).Value = ((HierarchyNodeDefinition)modifiedNodes[addedNodesID[i]]).SortIndex;
						updateController.DebugTraceSqlCommand("Inserting Hierarchy Node", hierarchyNodeInsertCmd);

						if (hierarchyNodeInsertCmd.ExecuteNonQuery() <= 0)
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddHierarchyNode",
								new DatabaseInsertException(modifiedItem.Name + " Hierarchy Node"));
						}

						// Create and save the applicable components insert SQL.
						//Only if one of more applicable component types for this node.
						if (applicableComponents != null && applicableComponents.Length > 0)
						{
							AddApplicableComponents(updateController, prefix, modifiedNodes[addedNodesID[i]], applicableComponents);
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates each changed node in place, matching on node ID and the original nodes id. A
		/// node whose row is not found throws InvalidOperationException, which stops the rest of
		/// the save.
		/// </summary>
		private void ModifyHierarchyNode(RdbmsUpdateController updateController, HierarchyDefinition originalItem)
		{
			// temp idataparameter
			IDataParameter param = null;

			// sql string builder
			StringBuilder sql = new StringBuilder();

			string prefix = updateController.PreFix;

			// Create and save update hierarchy node sql
			if (hierarchyNodeUpdateCmd == null)
			{
				hierarchyNodeUpdateCmd = updateController.DbConnection.CreateCommand();
			}

			hierarchyNodeUpdateCmd.Parameters.Clear();

			// Build command
			sql.Length = 0;
			sql.AppendFormat(@"
             update ATBPCHierarchyNode
             set  Name = {0}Name
                    ,fkHierarchyLevelID ={0}fkHierarchyLevelID
                   ,fkBaseClassDefinitionID = {0}fkBaseClassDefinitionID
                   ,fkParentNodeID= {0}fkParentNodeID
                   ,fkReferencedNodeID = {0}fkReferencedNodeID
                   ,NodeType = {0}NodeType
                   ,SortIndex = {0}SortIndex
                   ,QueryDefinition = {0}QueryDefinition
                   ,ToolTipURL = {0}ToolTipURL
                   ,Attributes = {0}Attributes
                   ,ImageName ={0}ImageName
                   ,ImageOpenName = {0}ImageOpenName
                where ID = {0}ID and fkHierarchyNodesID = {0}fkHIerarchyNodesID", prefix);

			// parameter name
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "Name";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter hierarchy level
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyLevelID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter class node component
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkBaseClassDefinitionID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter parent node id
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkParentNodeID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter Component Reference
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkReferencedNodeID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter node type
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "NodeType";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter sort index
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "SortIndex";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter query definition
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "QueryDefinition";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			//hyper link
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ToolTipURL";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			//attributes
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "Attributes";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// image name
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ImageName";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// image open name
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ImageOpenName";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter id
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter collection id
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyNodesID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodeUpdateCmd);

			// execute the update
			for (int i = 0; i < modifiedNodesID.Count; i++)
			{
				int baseClassComponentId = 0;
				int referencedNodeId = 0;
				string strQuery = string.Empty;

				// Appearance properties
				// must not be null.
				String imageName = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).ImageName;
				if (imageName == null)
					imageName = "";
				String imageOpenName = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).ImageOpenName;
				if (imageOpenName == null)
					imageOpenName = "";
				String toolTipURL = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).ToolTipURL;
				if (toolTipURL == null)
					toolTipURL = "";
				String attributes = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).EncodedAttributesData;

				// Class nodes write their base class id and component types key, reference nodes
				// write the referenced node id, and these columns are 0 for other node types.
				if (modifiedNodes[modifiedNodesID[i]] is HierarchyClassNodeDefinition)
				{
					baseClassComponentId = (modifiedNodes[modifiedNodesID[i]] as HierarchyClassNodeDefinition).BaseClassDefinition.ID;
					referencedNodeId = (modifiedNodes[modifiedNodesID[i]] as HierarchyClassNodeDefinition).fKeyComponentTypes;
				}
				else if (modifiedNodes[modifiedNodesID[i]] is HierarchyReferenceNodeDefinition)
				{
					referencedNodeId = (modifiedNodes[modifiedNodesID[i]] as HierarchyReferenceNodeDefinition).ReferencedNodeID;
				}
				else if (modifiedNodes[modifiedNodesID[i]] is HierarchyQueryNodeDefinition)
				{
					IQueryDefinition queryDefinition = (modifiedNodes[modifiedNodesID[i]] as HierarchyQueryNodeDefinition).QueryDefinition;
					if (queryDefinition != null && queryDefinition is ITextQuery)
					{
						strQuery = ((ITextQuery)queryDefinition).FormatedXml;
					}
				}
			
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "Name"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[modifiedNodesID[i]]).RawName;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkHierarchyLevelID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[modifiedNodesID[i]]).RawLevelID;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "NodeType"]).Value = (int)((IHierarchyConfiguredNode)modifiedNodes[modifiedNodesID[i]]).NodeType;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ImageName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageName);			
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkBaseClassDefinitionID"]).Value = baseClassComponentId;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkParentNodeID"]).Value = (modifiedNodes[modifiedNodesID[i]]).ParentNodeID;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkReferencedNodeID"]).Value = referencedNodeId;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ImageOpenName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageOpenName);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ToolTipURL"]).Value = adoUtil.FormatDbString(updateController.DbConnection, toolTipURL);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "Attributes"]).Value = adoUtil.FormatDbString(updateController.DbConnection, attributes);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "SortIndex"]).Value = (modifiedNodes[modifiedNodesID[i]]).SortIndex;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "QueryDefinition"]).Value = adoUtil.FormatDbString(updateController.DbConnection, strQuery);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ID"]).Value = modifiedNodesID[i];
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkHIerarchyNodesID"]).Value = originalItem.HierarchyNodesID;
				updateController.DebugTraceSqlCommand("Update Hierarchy Node", hierarchyNodeUpdateCmd);

				if (hierarchyNodeUpdateCmd.ExecuteNonQuery() <= 0)
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ModifyHierarchyNode",
						 new InvalidOperationException("Method ModifyHierarchyNode() failed to update hierarchy node."));
				}
			}
		}

		/// <summary>
		/// Same update as ModifyHierarchyNode for the multi-slice path. Rows are matched on the
		/// original nodes id, so it must run before the rows are moved to the new id.
		/// </summary>
		private void ModifyMultiTimeSliceHierarchyNode(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			// temp idataparameter
			IDataParameter param = null;

			// sql string builder
			StringBuilder sql = new StringBuilder();

			string prefix = updateController.PreFix;

			// Create and save update hierarchy node sql
			if (hierarchyNodeUpdateCmd == null)
			{
				hierarchyNodeUpdateCmd = updateController.DbConnection.CreateCommand();
			}

			hierarchyNodeUpdateCmd.Parameters.Clear();

			// Build command
			sql.Length = 0;
			sql.AppendFormat(@"
             update ATBPCHierarchyNode
             set  Name = {0}Name
                   ,fkHierarchyLevelID ={0}fkHierarchyLevelID
                   ,fkBaseClassDefinitionID = {0}fkBaseClassDefinitionID
                   ,fkParentNodeID= {0}fkParentNodeID
                   ,fkReferencedNodeID = {0}fkReferencedNodeID
                   ,NodeType = {0}NodeType
                   ,SortIndex = {0}SortIndex
                   ,QueryDefinition = {0}QueryDefinition
                   ,ToolTipURL = {0}ToolTipURL
                   ,Attributes = {0}Attributes
                   ,ImageName ={0}ImageName
                   ,ImageOpenName = {0}ImageOpenName
                where ID = {0}ID and fkHierarchyNodesID = {0}fkHIerarchyNodesID", prefix);

			// parameter name
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "Name";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter hierarchy level
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyLevelID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter class node component
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkBaseClassDefinitionID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter parent node id
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkParentNodeID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter Component Reference
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkReferencedNodeID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter node type
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "NodeType";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter sort index
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "SortIndex";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter query definition
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "QueryDefinition";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			//hyper link
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ToolTipURL";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			//attributes
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "Attributes";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// image name
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ImageName";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// image open name
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ImageOpenName";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter id
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "ID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			// parameter collection id
			param = hierarchyNodeUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyNodesID";
			hierarchyNodeUpdateCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodeUpdateCmd);

			// execute the update
			for (int i = 0; i < modifiedNodesID.Count; i++)
			{
				int baseClassComponentId = 0;
				int referencedNodeId = 0;
				string strQuery = string.Empty;

				// Appearance properties
				// must not be null.
				String imageName = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).ImageName;
				if (imageName == null)
					imageName = "";
				String imageOpenName = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).ImageOpenName;
				if (imageOpenName == null)
					imageOpenName = "";
				String toolTipURL = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).ToolTipURL;
				if (toolTipURL == null)
					toolTipURL = "";
				String attributes = ((HierarchyNodeDefinition)modifiedNodes[modifiedNodesID[i]]).EncodedAttributesData;

				if (modifiedNodes[modifiedNodesID[i]] is HierarchyClassNodeDefinition)
				{
					baseClassComponentId = (modifiedNodes[modifiedNodesID[i]] as HierarchyClassNodeDefinition).BaseClassDefinition.ID;
					referencedNodeId = (modifiedNodes[modifiedNodesID[i]] as HierarchyClassNodeDefinition).fKeyComponentTypes;
				}
				else if (modifiedNodes[modifiedNodesID[i]] is HierarchyReferenceNodeDefinition)
				{
					referencedNodeId = (modifiedNodes[modifiedNodesID[i]] as HierarchyReferenceNodeDefinition).ReferencedNodeID;
				}
				else if (modifiedNodes[modifiedNodesID[i]] is HierarchyQueryNodeDefinition)
				{
					IQueryDefinition queryDefinition = (modifiedNodes[modifiedNodesID[i]] as HierarchyQueryNodeDefinition).QueryDefinition;
					if (queryDefinition != null && queryDefinition is ITextQuery)
					{
						strQuery = ((ITextQuery)queryDefinition).FormatedXml;
					}
				}

				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "Name"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[modifiedNodesID[i]]).RawName;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkHierarchyLevelID"]).Value = ((IHierarchyConfiguredNode)modifiedNodes[modifiedNodesID[i]]).RawLevelID;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "NodeType"]).Value = (int)((IHierarchyConfiguredNode)modifiedNodes[modifiedNodesID[i]]).NodeType;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ImageName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageName);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkBaseClassDefinitionID"]).Value = baseClassComponentId;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkParentNodeID"]).Value = (modifiedNodes[modifiedNodesID[i]]).ParentNodeID;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkReferencedNodeID"]).Value = referencedNodeId;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ImageOpenName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, imageOpenName);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ToolTipURL"]).Value = adoUtil.FormatDbString(updateController.DbConnection, toolTipURL);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "Attributes"]).Value = adoUtil.FormatDbString(updateController.DbConnection, attributes);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "SortIndex"]).Value = (modifiedNodes[modifiedNodesID[i]]).SortIndex;
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "QueryDefinition"]).Value = adoUtil.FormatDbString(updateController.DbConnection, strQuery);
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "ID"]).Value = modifiedNodesID[i];
				((IDataParameter)hierarchyNodeUpdateCmd.Parameters[prefix + "fkHIerarchyNodesID"]).Value = originalItem.HierarchyNodesID;
				updateController.DebugTraceSqlCommand("Update Hierarchy Node", hierarchyNodeUpdateCmd);

				if (hierarchyNodeUpdateCmd.ExecuteNonQuery() <= 0)
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ModifyMultiTimeSliceHierarchyNode",
						 new InvalidOperationException("Method ModifyMultiTimeSliceHierarchyNode() failed to update hierarchy node."));
				}
			}
		}


		/// <summary>
		/// Deletes each removed node row under the original nodes id. A row that is already missing
		/// throws InvalidOperationException.
		/// </summary>
		private void DeleteHierarchyNode(RdbmsUpdateController updateController, HierarchyDefinition originalItem)
		{
			// temp iDataParamter
			IDataParameter param = null;

			//sql string builder
			StringBuilder sql = new StringBuilder();

			string prefix = updateController.PreFix;

			// Create and save delete hierarchy node sql
			if (hierarchyNodeDeleteCmd == null)
			{
				hierarchyNodeDeleteCmd = updateController.DbConnection.CreateCommand();
			}
			// delete sql
			sql.AppendFormat("delete from ATBPCHierarchyNode where ID = {0}ID and fkHierarchyNodesID = {0}fkHIerarchyNodesID",
				prefix);

			hierarchyNodeDeleteCmd.Parameters.Clear();

			param = hierarchyNodeDeleteCmd.CreateParameter();
			param.ParameterName = prefix + "ID";
			hierarchyNodeDeleteCmd.Parameters.Add(param);
			param = hierarchyNodeDeleteCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyNodesID";
			hierarchyNodeDeleteCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodeDeleteCmd);

			// execute the delete
			for (int i = 0; i < deletedNodesID.Count; i++)
			{
				((IDataParameter)hierarchyNodeDeleteCmd.Parameters[prefix + "ID"]).Value = deletedNodesID[i];
				((IDataParameter)hierarchyNodeDeleteCmd.Parameters[prefix + "fkHierarchyNodesID"]).Value = originalItem.HierarchyNodesID;
				updateController.DebugTraceSqlCommand("Delete Hierarchy Node", hierarchyNodeDeleteCmd);

				if (hierarchyNodeDeleteCmd.ExecuteNonQuery() <= 0)
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DeleteHierarchyNode",
						 new InvalidOperationException("Method DeleteHierarchyNode() failed to delete hierarchy node."));
				}
			}
		}

		/// <summary>
		/// Re-points every node row from the original nodes id to the modified one. Zero rows
		/// affected is treated as failure, so this expects at least one node row under the original
		/// id.
		/// </summary>
		private void UpdateHierarchyNodesID(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			IDataParameter param = null;
			//sql string builder
			StringBuilder sql = new StringBuilder();
			string prefix = updateController.PreFix;

			// Create and save update hierarchy nodes sql
			if (hierarchyNodesIDUpdateCmd == null)
			{
				hierarchyNodesIDUpdateCmd = updateController.DbConnection.CreateCommand();
			}

			sql.AppendFormat("update ATBPCHierarchyNode set fkHierarchyNodesID={0}HierarchyNodesID  where fkHierarchyNodesID = {0}fkHierarchyNodesID",
				prefix);
			hierarchyNodesIDUpdateCmd.Parameters.Clear();
			param = hierarchyNodesIDUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyNodesID";
			hierarchyNodesIDUpdateCmd.Parameters.Add(param);
			param = hierarchyNodesIDUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "HierarchyNodesID";
			hierarchyNodesIDUpdateCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodesIDUpdateCmd);

			// execute the update
			((IDataParameter)hierarchyNodesIDUpdateCmd.Parameters[prefix + "fkHierarchyNodesID"]).Value = originalItem.HierarchyNodesID;
			((IDataParameter)hierarchyNodesIDUpdateCmd.Parameters[prefix + "HierarchyNodesID"]).Value = modifiedItem.HierarchyNodesID;
			updateController.DebugTraceSqlCommand("Update HierarchyNodesID", hierarchyNodesIDUpdateCmd);

			if (hierarchyNodesIDUpdateCmd.ExecuteNonQuery() <= 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "UpdateHierarchyNodesID",
					 new InvalidOperationException("Method UpdateHierarchyNodesID() failed to update hierarchy node."));
			}
		}

		/// <summary>
		/// The same statement as UpdateHierarchyNodesID, used on the multi-slice path to carry over
		/// node rows that were neither deleted nor replaced.
		/// </summary>
		private void UpdateHierarchyOriginalNodes(RdbmsUpdateController updateController, HierarchyDefinition modifiedItem, HierarchyDefinition originalItem)
		{
			IDataParameter param = null;
			//sql string builder
			StringBuilder sql = new StringBuilder();
			string prefix = updateController.PreFix;

			// Create and save update hierarchy nodes sql
			if (hierarchyNodesIDUpdateCmd == null)
			{
				hierarchyNodesIDUpdateCmd = updateController.DbConnection.CreateCommand();
			}

			sql.AppendFormat("update ATBPCHierarchyNode set fkHierarchyNodesID={0}HierarchyNodesID  where fkHierarchyNodesID = {0}fkHierarchyNodesID",
				prefix);
			hierarchyNodesIDUpdateCmd.Parameters.Clear();
			param = hierarchyNodesIDUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "fkHierarchyNodesID";
			hierarchyNodesIDUpdateCmd.Parameters.Add(param);
			param = hierarchyNodesIDUpdateCmd.CreateParameter();
			param.ParameterName = prefix + "HierarchyNodesID";
			hierarchyNodesIDUpdateCmd.Parameters.Add(param);

			updateController.StoreSqlCommand(sql.ToString(), hierarchyNodesIDUpdateCmd);

			// execute the update
			((IDataParameter)hierarchyNodesIDUpdateCmd.Parameters[prefix + "fkHierarchyNodesID"]).Value = originalItem.HierarchyNodesID;
			((IDataParameter)hierarchyNodesIDUpdateCmd.Parameters[prefix + "HierarchyNodesID"]).Value = modifiedItem.HierarchyNodesID;
			updateController.DebugTraceSqlCommand("Update HierarchyNodesID", hierarchyNodesIDUpdateCmd);

			if (hierarchyNodesIDUpdateCmd.ExecuteNonQuery() <= 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "UpdateHierarchyOriginalNodes",
					 new InvalidOperationException("Method UpdateHierarchyOriginalNodes() failed to update hierarchy node."));
			}
		}


		/// <summary>
		/// Returns true when every compared property matches. Only the first argument's NodeType
		/// decides which type-specific fields are compared, and the second node is cast to that
		/// same type.
		/// </summary>
		private bool CompareNode(IHierarchyNodeDefinition myNode, IHierarchyNodeDefinition otherNode)
		{
			StringBuilder unequalSB = new StringBuilder();

			ComparePropertyValue(((IHierarchyConfiguredNode)myNode).RawName, ((IHierarchyConfiguredNode)otherNode).RawName, unequalSB);
			ComparePropertyValue(myNode.SortIndex, otherNode.SortIndex, unequalSB);
			ComparePropertyValue(myNode.ToolTipURL, otherNode.ToolTipURL, unequalSB);
			ComparePropertyValue(myNode.NodeType, otherNode.NodeType, unequalSB);
			ComparePropertyValue(myNode.ImageName, otherNode.ImageName, unequalSB);
			ComparePropertyValue(myNode.ImageOpenName, otherNode.ImageOpenName, unequalSB);
			ComparePropertyValue(myNode.ParentNodeID, otherNode.ParentNodeID, unequalSB);
			ComparePropertyValue(((IHierarchyConfiguredNode)myNode).RawLevelID, ((IHierarchyConfiguredNode)otherNode).RawLevelID, unequalSB);

			string attributes = ((HierarchyNodeDefinition)myNode).EncodedAttributesData;
			// The stored side uses RawData.EncodedAttributesData, so the comparison is between the
			// current attributes and the value as it was loaded.
			string otherNodeAttributes = ((HierarchyNodeDefinition)otherNode).RawData.EncodedAttributesData;
			ComparePropertyValue(attributes, otherNodeAttributes, unequalSB);

			if (myNode.NodeType == HierarchyNodeType.CollectionNode)
			{
				ComparePropertyValue(myNode.ContentType, otherNode.ContentType, unequalSB);
				ComparePropertyValue(myNode.ContentIdentifier, otherNode.ContentIdentifier, unequalSB);
			}
			else if (myNode.NodeType == HierarchyNodeType.ClassNode)
			{

				int myBaseClassID = ((HierarchyClassNodeDefinition)myNode).BaseClassDefinitionID;
				int otherBaseClassID = ((HierarchyClassNodeDefinition)otherNode).BaseClassDefinitionID;
				ComparePropertyValue(myBaseClassID, otherBaseClassID, unequalSB);
			}
			else if (myNode.NodeType == HierarchyNodeType.ReferenceNode)
			{
				int myReferencedNodeID = (myNode as HierarchyReferenceNodeDefinition).ReferencedNodeID;
				int otherReferencedNodeID = (otherNode as HierarchyReferenceNodeDefinition).ReferencedNodeID;
				ComparePropertyValue(myReferencedNodeID, otherReferencedNodeID, unequalSB);
			}
			else if (myNode.NodeType == HierarchyNodeType.QueryNode)
			{
				string myQuery = string.Empty;
				string otherQuery = string.Empty;

				Type[] myComps = (myNode as HierarchyQueryNodeDefinition).ApplicableComponents;
				IQueryDefinition myQueryDefinition = (myNode as HierarchyQueryNodeDefinition).QueryDefinition;
				if (myQueryDefinition != null && myQueryDefinition is ITextQuery)
				{
					myQuery = ((ITextQuery)myQueryDefinition).FormatedXml;
				}

				Type[] otherComps = (otherNode as HierarchyQueryNodeDefinition).ApplicableComponents;
				IQueryDefinition otherQueryDefinition = (otherNode as HierarchyQueryNodeDefinition).QueryDefinition;
				if (otherQueryDefinition != null && otherQueryDefinition is ITextQuery)
				{
					otherQuery = ((ITextQuery)otherQueryDefinition).FormatedXml;
				}


				// Type arrays fall through to Equals, which compares references. Two separate
				// arrays with the same types therefore count as different, and the node is marked
				// modified.
				ComparePropertyValue(myComps, otherComps, unequalSB);
				ComparePropertyValue(myQuery, otherQuery, unequalSB);
			}

			// Each difference appends a line, so an empty builder means no property differed.
			return string.IsNullOrEmpty(unequalSB.ToString());
		}

		/// <summary>
		/// Appends a line to sb when the two values differ. Two nulls are equal; exactly one null
		/// is unequal. Ints are compared by value, but newValue must also be an int or the cast
		/// throws InvalidCastException. Strings use String.Compare, which is culture-sensitive and
		/// case-sensitive.
		/// </summary>
		private void ComparePropertyValue(Object oldValue, Object newValue, StringBuilder sb)
		{
			bool same = false;
			if (oldValue == null && newValue == null)
			{
				same = true;
			}
			else if (oldValue == null || newValue == null)
			{
				same = false;
			}
			else if (oldValue is int)
			{
				same = (int)oldValue == (int)newValue;
			}
			else if (oldValue is String)
			{
				same = String.Compare(oldValue.ToString(), newValue.ToString()) == 0;
			}
			else
			{
				same = oldValue.Equals(newValue);
			}
			if (!same)
			{
				sb.AppendLine("Property Inequality");
			}
		}

		/// <summary>
		/// Returns false only when originalItem holds a node with the same ID and node type whose
		/// fKeyComponentTypes is unchanged. Every other case returns true, including no original
		/// item or no such node. Both nodes are cast to class nodes when their types match, so this
		/// may only be called for class nodes.
		/// </summary>
		private bool ContentTypeChanged(IHierarchyNodeDefinition currentNode, HierarchyDefinition originalItem)
		{
			if (originalItem != null)
			{
				IHierarchyNodeDefinition originalNode = originalItem.FindNode(currentNode.ID);
				if (originalNode != null && originalNode.NodeType == currentNode.NodeType)
				{
					HierarchyClassNodeDefinition orgClassNode = (HierarchyClassNodeDefinition)originalNode;
					HierarchyClassNodeDefinition curClassNode = (HierarchyClassNodeDefinition)currentNode;
					if (orgClassNode.fKeyComponentTypes == curClassNode.fKeyComponentTypes)
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// <c>SetupConnections</c> is an overridable method that prepares
		/// the base <c>VersionedCollectionLoader</c> connections for
		/// the version mode query variations.
		/// </summary>
		protected override void SetupConnections()
		{
			base.SetupConnections();
			// Two extra connections are opened because the node and component readers stay open at
			// the same time as the base item reader, each on its own connection.
			dbNodesConnection = adoUtil.OpenDbConnection();
			dbAppCompConnection = adoUtil.OpenDbConnection();
		}

		/// <summary>
		/// <c>CloseConnections</c> is an overridable method to release 
		/// all our connections now that the instance is done with it.
		/// </summary>
		protected override void CloseConnections()
		{
			base.CloseConnections();
			if (dbNodesConnection != null)
			{
				dbNodesConnection.Close();
				dbNodesConnection.Dispose();
			}

			if (dbAppCompConnection != null)
			{
				dbAppCompConnection.Close();
				dbAppCompConnection.Dispose();
			}

			if (adoNodesDataReader != null)
			{
				adoNodesDataReader.Close();
				adoNodesDataReader.Dispose();
			}

			if (adoAppCompDataReader != null)
			{
				adoAppCompDataReader.Close();
				adoAppCompDataReader.Dispose();
			}
			// The fields are nulled so that a second CloseConnections call does nothing, and a new
			// SetupConnections starts from fresh readers.
			dbNodesConnection = null;
			dbAppCompConnection = null;
			adoNodesDataReader = null;
			adoAppCompDataReader = null;
		}

		/// <summary>
		/// <c>InsertObject</c> is the method overridden to handle inserting the
		/// current item into the database version mode parent and child tables.
		/// </summary>
		/// <param name="updateController">SQLCommand update controller used to defer the
		/// execution until the larger object is complete.</param>
		/// <param name="changedObj">Specification of the changed object to be inserted
		/// into the database.</param>
		/// <exception cref="FormatException">An invalid value was encountered.</exception>
		/// <exception cref="InvalidCastException">Datatype not supported by the provider.</exception>
		/// <exception cref="OverflowException">The value is out of range for the target type.</exception>
		/// <exception cref="DatabaseInsertException">A problem reported by the database.</exception>
		/// <exception cref="InvalidOperationException">The connection is closed.</exception>
		/// <exception cref="ArgumentOutOfRangeException">The <c>fieldIndex</c> parameter
		/// is less than 0 or is greater than the value of the <c>FieldCount</c> property.</exception>
		protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
		{
			base.InsertObject(updateController, changedObj);
			HierarchyDefinition item = (HierarchyDefinition)changedObj.Item;
			// Nodes are written only when the item carries a positive nodes id. An item with id 0
			// or below saves the hierarchy row without any node rows.
			if (item.HierarchyNodesID > 0)
				AddNodeValues(updateController, item, null);
		}

		/// <summary>
		/// <c>ModifyObject</c> is the method overridden to handle inserting the
		/// modified item into the database version mode parent and child tables.
		/// </summary>
		/// <param name="updateController">SQLCommand update controller used to defer the
		/// execution until the larger object is complete.</param>
		/// <param name="changedObj">Specification of the changed object to be modified
		/// in the database.</param>
		/// <exception cref="FormatException">An invalid value was encountered.</exception>
		/// <exception cref="InvalidCastException">Datatype not supported by the provider.</exception>
		/// <exception cref="OverflowException">The value is out of range for the target type.</exception>
		/// <exception cref="DatabaseInsertException">A problem reported by the database.</exception>
		/// <exception cref="InvalidOperationException">The connection is closed.</exception>
		/// <exception cref="ArgumentOutOfRangeException">The <c>fieldIndex</c> parameter
		/// is less than 0 or is greater than the value of the <c>FieldCount</c> property.</exception>
		protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
		{
			base.ModifyObject(updateController, changedObj);
			DateTime newTimestamp = changedObj.Time;
			// Both versions are taken at the change time, so a change covering several slices only
			// compares the slice at changedObj.Time.
			HierarchyDefinition orgItem = (HierarchyDefinition)((ITimespanElement)changedObj.PreviousItem).At(newTimestamp);
			HierarchyDefinition modItem = (HierarchyDefinition)((ITimespanElement)changedObj.NewItem).At(newTimestamp);
			int nodesID = orgItem.HierarchyNodesID;
			int modNodesID = modItem.HierarchyNodesID;

			// if the node id in db is great than 0, then we need to replace the node values
			// it will compare the node info and the node id, if they are the same, none of
			// hierarchy info will be touched
			if (modNodesID > 0 && nodesID != modNodesID)
				AddNodeValues(updateController, modItem, orgItem);
		}

		/// <summary>
		/// <c>DeleteObject</c> is the method overridden to handle inserting the
		/// current delete item into the database version mode parent and child tables.
		/// </summary>
		/// <param name="updateController">SQLCommand update controller used to defer the
		/// execution until the larger object is complete.</param>
		/// <param name="changedObj">Specification of the changed object to be deleted
		/// in the database.</param>
		/// <exception cref="FormatException">An invalid value was encountered.</exception>
		/// <exception cref="InvalidCastException">Datatype not supported by the provider.</exception>
		/// <exception cref="OverflowException">The value is out of range for the target type.</exception>
		/// <exception cref="DatabaseInsertException">A problem reported by the database.</exception>
		/// <exception cref="InvalidOperationException">The connection is closed.</exception>
		/// <exception cref="ArgumentOutOfRangeException">The <c>fieldIndex</c> parameter
		/// is less than 0 or is greater than the value of the <c>FieldCount</c> property.</exception>
		protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
		{
			base.DeleteObject(updateController, changedObj);
		}
		
		/// <summary>
		/// <c>SetupQuery</c> is an overridable method that sets up the loader SQL
		/// for a particular query mode and selection.
		/// </summary>
		/// <param name="parameters">Query parameter accumulation</param> 
		/// <param name="query">Loader query object containing an optional query</param> 
		protected override void SetupQuery(RdbmsTableDefinitions tableDefs, SqlParameters parameters, IQuery query)
		{
			StringBuilder whereClause = new StringBuilder();
			// Both detail queries share this version filter so they return the same hierarchies
			// and slices as the base query.
			whereClause.AppendFormat(" and {0}.fkVersionID = {1} ", tableDefs.TimespanTable.Alias, 
				FormatVersionSelection(tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias));
			string clause = whereClause.ToString();

			whereClause.Length = 0;
			whereClause.AppendFormat(hierarchyNodesQueryTemplate, clause);
			hierarchyNodesQuery = whereClause.ToString();
			DiagnosticLog.Debug(hierarchyNodesQuery);

			whereClause.Length = 0;
			whereClause.AppendFormat(applicableComponentQueryTemplate, clause);
			applicableComponentsQuery = whereClause.ToString();
			DiagnosticLog.Debug(applicableComponentsQuery);

			// The base query is set up after the detail queries. All three use the same
			// parameters, so the detail queries rely on the version parameter the base adds.
			base.SetupQuery(tableDefs, parameters, query);
		
		}
		
		protected override void ExecuteQueries(SqlParameters parameters)
		{
			base.ExecuteQueries(parameters);

			// Execute adoNodes query.
			adoNodesDataReader = adoUtil.CreateReader(hierarchyNodesQuery, dbNodesConnection, parameters.Parameters);
			
			if (adoNodesDataReader != null)
			{
				// Each reader is moved to its first row here. An empty result leaves the flag
				// false, and no node or component rows are read later.
				moreNodes = adoNodesDataReader.Read();
			}

			// Execute adopAppComp query.
			adoAppCompDataReader = adoUtil.CreateReader(applicableComponentsQuery, dbAppCompConnection, parameters.Parameters);
			if (adoAppCompDataReader != null)
			{
				moreAppComp = adoAppCompDataReader.Read();
			}
		}

		/// <summary>
		/// Reads applicable-component rows for one node of one item time slice. The reader is
		/// shared and only moves forward, so rows are taken in the same order as the nodes query.
		/// First it skips rows whose hierarchy id is below objectID. Then it collects every
		/// following row whose hierarchy id, timebeg and node id all match. It stops at the first
		/// row that differs and leaves the reader on that row for the next node. It returns false
		/// once the reader is exhausted, and the caller stores that in moreAppComp so no further
		/// reads are tried.
		/// </summary>
		private bool ProcessAppCompRecords(int objectID, DateTime timeBeg, int nodeID, ArrayList applicableComps, IDataReader reader)
		{
			// The value starts as true, so a reader already on a matching row is processed without
			// any read here.
			bool valid = true;   // always match the selected VersionID

			// Ignore applicable component records prior to the first parent object id
			if (adoUtil.ReadInt32(reader, 0) < objectID)
			{
				// Rows belonging to hierarchies that have no item in the current result are
				// discarded here. Without this skip the reader would stall below objectID, and
				// every later node would find no components.
				do
				{
					this.DiagnosticLog.Debug("************ Skipping an ApplicableComponent Record. **************");

					// Load records until we reach the va's with versionID equal or greater
					// than that of the first version in the query.
					if (adoUtil.ReadInt32(reader, 0) >= objectID)
					{
						break;
					}

					// If the primary key record ID is not found in the child table, then
					// just read values and continue to add current parent and child
					// object to the collection.  This permits null value classes.
					valid = reader.Read();
				} while (valid);
			}


			// Process child records if valid and matches IDs
			if (valid && adoUtil.ReadInt32(reader, 0) == objectID && adoUtil.ReadDateTime(reader, 1) == timeBeg && adoUtil.ReadInt32(reader, 3) == nodeID)
			{
				// Load detail records for this parent item.
				do
				{
					// If still matched then they're part of the same parent/child
					// record set; otherwise, go add the VA and continue.
					if (adoUtil.ReadInt32(reader, 0) != objectID || adoUtil.ReadDateTime(reader, 1) != timeBeg ||adoUtil.ReadInt32(reader, 3) != nodeID)
					{
						break;
					}
					else
					{
						int componentID = adoUtil.ReadInt32(reader, 4);
						int collectionID = adoUtil.ReadInt32(reader, 5);

						// A row is only turned into a type when both ids are non-zero. A type the
						// converter cannot resolve (null) is also dropped, so the array can be
						// shorter than the number of rows.
						if (componentID != 0 && collectionID != 0)
						{
							Type type = componentSvcs.IdentifierConverter.ConvertType(componentID,collectionID);

							if(type != null)
							   applicableComps.Add(type);
						}

						StringBuilder sql = new StringBuilder();
						sql.AppendFormat("--> Applicable Component: {0}, {1}",
							objectID.ToString(), timeBeg.ToString());
						DiagnosticLog.Debug(sql.ToString());

						// Load records until we reach the records with ParentID greater
						// than that of the parent record we're loading
						valid = reader.Read();
					}
					// We load one record of each time through the loop
				} while (valid);
			}

			return valid;

		}

		/// <summary>
		/// Loads every node row for one item time slice (objectID, timeBeg) into the builder. It
		/// follows the same forward-only merge as ProcessAppCompRecords. Rows with a lower
		/// hierarchy id are skipped. Rows are consumed while the id and timebeg match. The reader
		/// is left on the first row of the next slice. The return value is false once the node
		/// reader is exhausted.
		/// </summary>
		private bool ProcessNodeRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader reader)
		{
			bool valid = true;   // always match the selected VersionID

			// This list is reused for every node in the slice and is cleared before each row. The
			// types are copied into an array before the next row is read.
			ArrayList applicableComps = new ArrayList();
			HierarchyDefinitionBuilder builder2 = (HierarchyDefinitionBuilder)builder;

			// Ignore node records prior to the first parent object id
			if (adoUtil.ReadInt32(reader, 0) < objectID)
			{
				do
				{
					this.DiagnosticLog.Debug("************ Skipping a Node Record. **************");

					// Load records until we reach the records with ParentID equal or greater
					// than that of the first parent record we're loading
					if (adoUtil.ReadInt32(reader, 0) >= objectID)
					{
						break;
					}

 					// If the primary key record ID is not found in the child table, then
					// just read values and continue to add current parent and child
					// object to the collection.  This permits null value classes.
					valid = reader.Read();
				} while (valid);
			}


			// Process child records if valid and matches IDs
			if (valid && adoUtil.ReadInt32(reader, 0) == objectID && adoUtil.ReadDateTime(reader, 1) == timeBeg)
			{
				// One node builder serves all rows. It is cleared before each row, so AddNode must
				// take what it needs from the builder before the next Clear.
				IHierarchyNodeDefinitionBuilder node = builder2.CreateNodeBuilder();
				// Load detail records for this parent item.
				do
				{
					// If still matched then they're part of the same parent/child
					// record set; otherwise, go add the VA and continue.
					if (adoUtil.ReadInt32(reader, 0) != objectID || adoUtil.ReadDateTime(reader, 1) != timeBeg)
					{

						break;
					}
					else
					{

						node.Clear();
						applicableComps.Clear();

						// The positions 3 to 20 below follow the select list of
						// hierarchyNodesQueryTemplate. A column added or moved there must be moved
						// here as well.
						int nID = adoUtil.ReadInt32(reader, 3);
						String nodeName = adoUtil.ReadString(reader, 4);
                        String guidString = adoUtil.ReadString(reader, 5);
						node.SetIdentity(nID, GuidConverter.Parse(guidString), nodeName);
						node.ParentNodeID = adoUtil.ReadInt32(reader, 6);
						node.HierarchyLevelID = adoUtil.ReadInt32(reader, 7);

						int componentID = adoUtil.ReadInt32(reader, 8);
						int collectionID = adoUtil.ReadInt32(reader, 9);
						int instanceID = adoUtil.ReadInt32(reader, 10);

						// An all-zero triple is stored for nodes without content. It is read back
						// here as no content identifier and no content type, rather than as an
						// identifier of (0, 0, 0).
						if (componentID != 0 || collectionID != 0 || instanceID != 0)
						{
							node.ContentIdentifier = new IdentifierID(componentID, collectionID, instanceID);
							// The content type is left unset when the converter returns null for
							// this identifier. The identifier itself is still kept.
							if (componentSvcs.IdentifierConverter != null)
							{
								ITypeQualifiedIdentifier qid =
									(ITypeQualifiedIdentifier)componentSvcs.IdentifierConverter.Convert(
										node.ContentIdentifier,
										typeof(ITypeQualifiedIdentifier));
								if (qid != null)
								{
									node.ContentType = qid.ItemType;
								}
							}
						}
						else
						{
							node.ContentIdentifier = null;
							node.ContentType = null;
						}

						node.NodeType = (HierarchyNodeType)adoUtil.ReadInt32(reader, 11);
						node.ImageName = adoUtil.ReadString(reader, 12);
						node.ReferencedNodeID = adoUtil.ReadInt32(reader, 13);
						string strQueryDef = adoUtil.ReadString(reader, 14);
						node.BaseClassDefinitionID = adoUtil.ReadInt32(reader, 15);
						node.ImageOpenName = adoUtil.ReadString(reader, 16);
						node.ToolTipURL = adoUtil.ReadString(reader, 17);							
						((HierarchyNodeDefinitionBuilder)node).EncodedAttributesData = adoUtil.ReadString(reader, 18);
						((HierarchyNodeDefinitionBuilder)node).SetSortIndex(adoUtil.ReadInt32(reader, 19));

                        applicableComps.Clear();
                        // Component rows are matched to this node by nID. This requires the
                        // component reader to be positioned at or before this node's rows, which
                        // holds only while both queries keep the same order by.
                        if (moreAppComp)
                        {
                            moreAppComp = ProcessAppCompRecords(objectID, timeBeg, nID, applicableComps, adoAppCompDataReader);
                        }

                        Type[] types = (Type[])applicableComps.ToArray(typeof(Type));
			            node.ApplicableComponentTypes = types;

						// Column 20 is read only for class nodes. For other node types,
						// fkReferencedNodeID carries the reference target instead (column 13).
						if (node.NodeType == HierarchyNodeType.ClassNode)
							((HierarchyNodeDefinitionBuilder)node).fKeyComponentTypes = adoUtil.ReadInt32(reader, 20);

						// The query definition is built with the component types read just above,
						// so the component rows must be processed before this point. A null or
						// empty text leaves the node without a query.
						if (strQueryDef != null && strQueryDef.Length > 0)
						{
							node.QueryDefinition = new TextQuery(types, strQueryDef);
						}


						((HierarchyDefinitionBuilder)builder2).AddNode(node, true);

						if (DiagnosticLog.IsDebugEnabled)
						{
							StringBuilder sql = new StringBuilder();
							sql.AppendFormat("--> Hierarchy Node: {0}, {1}",
								objectID.ToString(), timeBeg.ToString());
							DiagnosticLog.Debug(sql.ToString());
						}

						// Load records until we reach the records with ParentID greater
						// than that of the parent record we're loading
						valid = reader.Read();
					}
					// We load one record of each time through the loop
				} while (valid);

				((HierarchyDefinitionBuilder)builder2).ValidateSortIndexes();
			}

			return valid;
		}

		/// <summary>
		/// The base reads its columns first and advances index past them. This override then reads
		/// the seven hierarchy columns starting at that index, in the order: content mixed, single
		/// instance, root node, root level, nodes id, limit level depth, child sort order.
		/// </summary>
		protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
		{
			base.ProcessRecord(builder, reader, ref index);

			int id = ((IIdentityBuilder)builder).ID;
			DateTime timeBeg = ((ITimespanElementBuilder)builder).TimeBegin;

			// Node rows are pulled only while the node reader still has data. Once moreNodes is
			// false, later items get no nodes from this call.
			if (moreNodes)
			{
				moreNodes = ProcessNodeRecords(id, timeBeg, builder, adoNodesDataReader);
			}

            (builder as HierarchyDefinitionBuilder).IsContentMixed = Convert.ToBoolean(adoUtil.ReadByte(reader, index));
            (builder as HierarchyDefinitionBuilder).IsSingleInstance = Convert.ToBoolean(adoUtil.ReadByte(reader, index + 1));
            (builder as HierarchyDefinitionBuilder).RootNodeID = adoUtil.ReadInt32(reader, index + 2);
            (builder as HierarchyDefinitionBuilder).RootLevelID = adoUtil.ReadInt32(reader, index + 3);
            // Byte columns are converted with Convert.ToBoolean, so any non-zero value reads as
            // true.
            int nodesID = adoUtil.ReadInt32(reader, index + 4);
            (builder as HierarchyDefinitionBuilder).LimitLevelDepth = Convert.ToBoolean(adoUtil.ReadByte(reader, index + 5));
            (builder as HierarchyDefinitionBuilder).ChildSortOrder = (SortOrder)adoUtil.ReadByte(reader, index + 6);
			(builder as HierarchyDefinitionBuilder).HierarchyNodesID = nodesID;
            // The index is advanced by exactly the seven columns read above, so any derived loader
            // reading further columns starts after them.
            index += 7;
        }
        /// <summary>
        /// <c>CollectionObjectType</c> is an overridable property that returns the
        /// type of object that this collection contains.
        /// </summary>
        protected override Type CollectionObjectType
        {
			get
			{
				return typeof(IHierarchyDefinition);
			}
		}

		protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
		{
			return repositoryTarget.CreateBuilder(typeof(IHierarchyDefinition));
		}

	}
}
