/*
 * Defines a hierarchy definition item that holds its settings (mixed or single content type,
 * single-instance flag, root level, level-depth limit, child sort order) and owns a HierarchyNodes
 * tree built from a builder. Node lookups are forwarded to that tree, while level lookups go
 * through the HierarchyRepository that serves as the item's query processor, resolved at the
 * item's TimeBegin. DoCompareTo walks both root nodes recursively through CompareNode and
 * CompareNodes to collect property differences. ValidateElement walks the tree through
 * ValidateNode, reporting each problem to a listener or throwing when there is none.
 * ReadReflectedProperty lets property paths that start with a node lookup such as FindNode(...)
 * reach nodes and the items their content identifiers point to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Implementation;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
   /// <summary>
   /// Serializable through the ISerializable pattern: the protected constructor reads back the keys
   /// GetObjectData writes, so a field added to one must be added to the other under the same key.
   /// </summary>
   [Serializable]
   public class HierarchyDefinition : AttributedItem, IHierarchyDefinition
   {
      #region Diagnostic Logging

      /// <summary>
      /// Logger passed to LogHelper.Throwing, so rejected arguments and failed reflected reads are
      /// logged at Info before being thrown.
      /// </summary>
      static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(HierarchyDefinition));

      #endregion

      /// <summary>
      /// True when nodes may hold content of any type; contentType is then kept as null, which also
      /// switches off the per-node content type check in ValidateNode.
      /// </summary>
      private readonly bool isContentMixed;
      /// <summary>
      /// Only when this is true does CheckForDuplicateIdentifiers ask the node tree to reject
      /// duplicate identifiers.
      /// </summary>
      private readonly bool isSingleInstance;
      private readonly Type contentType;
      /// <summary>
      /// A value of 0 means no root level: RootLevel then returns null, and the FindHierarchyLevel
      /// methods return the root value for any generation.
      /// </summary>
      private readonly int rootLevelID;
      private readonly int hierarchyNodesID;
      private readonly HierarchyNodes hierarchyNodes;
      /// <summary>
      /// When true, ValidateNode reports every node that has no Level.
      /// </summary>
      private readonly bool limitLevelDepth;
      private SortOrder childSortOrder;

      /// <summary>
      /// Counter behind NextDynamicNodeID, starting at 1 and growing by one per call.
      /// </summary>
      private int nextDynamicNodeID = 1;

      #region Constructors

      /// <summary>
      /// Copies the settings from the builder, which must be a HierarchyDefinitionBuilder: the node
      /// tree and the nodes ID are both read through that cast, and any other implementation makes
      /// it throw InvalidCastException.
      /// </summary>
      public HierarchyDefinition(Timespan timespan, IHierarchyDefinitionBuilder builder)
         : base(timespan, builder)
      {
         isContentMixed = builder.IsContentMixed;
         isSingleInstance = builder.IsSingleInstance;

         // The content type is kept only for single-type hierarchies; a mixed hierarchy stores
         // null even when the builder carries a type.
         if (!isContentMixed)
         {
            contentType = builder.ContentType;
         }
         else
         {
            contentType = null;
         }

         childSortOrder = builder.ChildSortOrder;
         // The tree receives this instance before rootLevelID, hierarchyNodesID and
         // limitLevelDepth are assigned, so those fields still hold their default values while the
         // HierarchyNodes constructor runs.
         hierarchyNodes = new HierarchyNodes(this, (HierarchyDefinitionBuilder)builder);
         rootLevelID = builder.RootLevelID;
         hierarchyNodesID = ((HierarchyDefinitionBuilder)builder).HierarchyNodesID;
         limitLevelDepth = builder.LimitLevelDepth;
      }

      #endregion

      #region Serialization

      /// <summary>
      /// Deserialization constructor; each key must match one written by GetObjectData, and a key
      /// that is not in the stream makes SerializationInfo throw SerializationException.
      /// </summary>
      protected HierarchyDefinition(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
         isContentMixed = info.GetBoolean("isContentMixed");
         isSingleInstance = info.GetBoolean("isSingleInstance");
         // This may come back null, which is the value a mixed hierarchy wrote.
         contentType = (System.Type)info.GetValue("contentType", typeof(Type));
         rootLevelID = info.GetInt32("rootLevelID");
         hierarchyNodes = (HierarchyNodes)info.GetValue("hierarchyNodes", typeof(HierarchyNodes));
         limitLevelDepth = info.GetBoolean("limitLevelDepth");
         childSortOrder = (SortOrder)info.GetValue("childSortOrder", typeof(SortOrder));
      }

      /// <summary>
      /// Demands serialization-formatter permission before exposing private state; the base fields
      /// are written first, so the base deserialization constructor finds its own keys.
      /// </summary>
      [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true) ]
      public override void GetObjectData(SerializationInfo info, StreamingContext context)
      {
         base.GetObjectData(info, context);

         info.AddValue("isContentMixed", isContentMixed);
         info.AddValue("isSingleInstance", isSingleInstance);
         info.AddValue("contentType", contentType);
         info.AddValue("rootLevelID", rootLevelID);
         info.AddValue("hierarchyNodes", hierarchyNodes);
         info.AddValue("limitLevelDepth", limitLevelDepth);
         info.AddValue("childSortOrder", childSortOrder);
      }
      #endregion
      #region Comparison
      /// <summary>
      /// Adds this definition's property differences to the base ones and then compares the two
      /// node trees; when the compared item is not a hierarchy definition, each value is compared
      /// against null.
      /// </summary>
      protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew,
         bool reportOnlyDifferences)
      {
         base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

         // compareVal is only overwritten when the other item is a hierarchy definition, so
         // otherwise it stays null for every property below.
         object compareVal = null;
         IHierarchyDefinition otherHierarchyDef = null;

         if (crBuilder.ComparedItem.Item is IHierarchyDefinition)
         {
            otherHierarchyDef = (IHierarchyDefinition)crBuilder.ComparedItem.Item;
         }

         if (otherHierarchyDef != null)
            compareVal = otherHierarchyDef.IsContentMixed;
         ComparePropertyValue(crBuilder, (ItemDifference)null, "IsContentMixed", isContentMixed, compareVal, baseItemIsNew, 
            reportOnlyDifferences);

         if (otherHierarchyDef != null)
            compareVal = otherHierarchyDef.IsSingleInstance;
         ComparePropertyValue(crBuilder, (ItemDifference)null, "IsSingleInstance", isSingleInstance, compareVal, baseItemIsNew,
            reportOnlyDifferences);

         if (otherHierarchyDef != null)
            compareVal = otherHierarchyDef.ContentType;
         ComparePropertyValue(crBuilder, (ItemDifference)null, "ContentType", contentType, compareVal, baseItemIsNew, reportOnlyDifferences);

         if (otherHierarchyDef != null)
            compareVal = otherHierarchyDef.LimitLevelDepth;
         ComparePropertyValue(crBuilder, (ItemDifference)null, "LimitLevelDepth", limitLevelDepth, compareVal, baseItemIsNew,
            reportOnlyDifferences);

         if (otherHierarchyDef != null)
            compareVal = otherHierarchyDef.ChildSortOrder;
         ComparePropertyValue(crBuilder, (ItemDifference)null, "ChildSortOrder", childSortOrder, compareVal, baseItemIsNew,
            reportOnlyDifferences);

         // Root levels are compared by name, not by ID, so root levels with equal names but
         // different IDs report no difference; reading RootLevel can throw
         // QueryEvaluationException when the stored ID no longer resolves at TimeBegin.
         if (otherHierarchyDef != null)
         {
            if (otherHierarchyDef.RootLevel != null)
               compareVal = otherHierarchyDef.RootLevel.Name;
            else
               compareVal = null;
         }
         string rootLevelName = null;
         // The cast to object forces a plain reference test for null, bypassing any equality
         // operator the level type may overload.
         if ((object)RootLevel != null)
            rootLevelName = RootLevel.Name;

         ComparePropertyValue(crBuilder, (ItemDifference)null, "RootLevel", rootLevelName, compareVal, baseItemIsNew, 
            reportOnlyDifferences);

         if (otherHierarchyDef != null)
            compareVal = otherHierarchyDef.RootNode;

         // The tree comparison runs only when at least one side has a root node; when neither has
         // one, nothing is added.
         if (RootNode != null || compareVal != null)
         {
            // The label carries this side's root name when there is one, for example "Root
            // Node::Products".
            string nodeDiffName = "Root Node";
            if (RootNode != null)
               nodeDiffName = string.Format("Root Node::{0}", RootNode.Name);
            ItemDifference diff = new ItemDifference(nodeDiffName,
               (ItemDifference)null);

            if (RootNode != null)
            {
               CompareNode(diff, RootNode, (IHierarchyNodeDefinition)compareVal, baseItemIsNew, 
                  reportOnlyDifferences);
            }
            else
            {
               // With no local root, the other root is walked as the left-hand side and
               // baseItemIsNew is inverted, which reverses the direction of the comparison for
               // that whole subtree.
               CompareNode(diff, (IHierarchyNodeDefinition)compareVal, RootNode, !baseItemIsNew,
                  reportOnlyDifferences);
            }

            if (diff.HasData)
               crBuilder.AddDifference(diff);
         }
      }

      /// <summary>
      /// Pairs the children of two nodes by child ID. Children found on both sides are compared
      /// with each other, local-only children are compared against null, and children left over
      /// from the other side are compared with baseItemIsNew inverted. Each child gets its own
      /// ItemDifference named after it, attached to diff only if it recorded data.
      /// </summary>
      private void CompareNodes(ItemDifference diff, IHierarchyNodeDefinition myNode, IHierarchyNodeDefinition otherNode,
         bool baseItemIsNew, bool reportOnlyDifferences)
      {
         ItemDifference childDiff;
         IHierarchyNodeDefinition otherChild;
         Dictionary<int, IHierarchyNodeDefinition> otherMap = new Dictionary<int, IHierarchyNodeDefinition>();

         // A null or non-configuration other node leaves the map empty, so every local child is
         // treated as missing on the other side; Dictionary.Add throws ArgumentException if two of
         // the other node's children share an ID.
         if (otherNode != null && otherNode.ConfigurationNode)
         {
            // build map on IDs in the other node
            foreach (IHierarchyNodeDefinition child in otherNode.ChildNodes)
            {
               otherMap.Add(child.ID, child);
            }
         }

         // Children of a non-configuration local node are not compared at all, including those
         // that exist only on the other side.
         if (myNode.ConfigurationNode)
         {
            foreach (IHierarchyNodeDefinition child in myNode.ChildNodes)
            {
               // look for same ID in other node map
               if (otherMap.ContainsKey(child.ID))
               {
                  otherChild = otherMap[child.ID];
                  // Matched entries are removed so that what remains after the loop is exactly the
                  // other node's unmatched children. Example: local children 4 and 7, other
                  // children 7 and 9: 4 is compared with null, 7 with 7, and 9 is left for the
                  // loop below.
                  otherMap.Remove(child.ID);
               }
               else
               {
                  otherChild = null;
               }

               childDiff = new ItemDifference(string.Format("{0}", child.Name), diff);

               CompareNode(childDiff, child, otherChild, baseItemIsNew, reportOnlyDifferences);
               
               if (childDiff.HasData)
                  diff.AddDifference(childDiff);
            }

            if (otherMap.Count > 0)
            {
               foreach (IHierarchyNodeDefinition child in otherMap.Values)
               {
                  childDiff = new ItemDifference(string.Format("{0}", child.Name), diff);

                  // Inverting baseItemIsNew matches the swap DoCompareTo makes when only the other
                  // side has a root.
                  CompareNode(childDiff, child, (IHierarchyNodeDefinition)null, !baseItemIsNew, reportOnlyDifferences);

                  if (childDiff.HasData)
                     diff.AddDifference(childDiff);
               }
            }
         }
      }

      /// <summary>
      /// Compares one node's own properties into a "Node Definition" group and its children into a
      /// "Children" group, adding each under childDiff only when it holds data; the recursion
      /// continues through CompareNodes. Non-configuration nodes are skipped, children included.
      /// </summary>
      private void CompareNode(ItemDifference childDiff, IHierarchyNodeDefinition child, IHierarchyNodeDefinition otherChild,
         bool baseItemIsNew, bool reportOnlyDifferences)
      {
         if (child.ConfigurationNode)
         {
            // compareVal is not reset between properties; when otherChild is null it stays null
            // for all of them, which is how a one-sided node is compared.
            object compareVal = null;
            object myVal = null;

            ItemDifference nodeDiff = new ItemDifference("Node Definition", childDiff);

            if (otherChild != null)
               compareVal = otherChild.Name;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "Name", child.Name, 
               compareVal, baseItemIsNew, reportOnlyDifferences);

            if (otherChild != null)
               compareVal = otherChild.SortIndex;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "SortIndex", child.SortIndex,
               compareVal, baseItemIsNew, reportOnlyDifferences);

            if (otherChild != null)
               compareVal = otherChild.ToolTipURL;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "ToolTipURL", child.ToolTipURL, compareVal,
               baseItemIsNew, reportOnlyDifferences);

            if (otherChild != null)
               compareVal = otherChild.NodeType;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "NodeType", child.NodeType,
               compareVal, baseItemIsNew, reportOnlyDifferences);

            if (otherChild != null)
               compareVal = otherChild.ImageName;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "ImageName", child.ImageName,
               compareVal, baseItemIsNew, reportOnlyDifferences);

            if (otherChild != null)
               compareVal = otherChild.ImageOpenName;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "ImageOpenName", child.ImageOpenName,
               compareVal, baseItemIsNew, reportOnlyDifferences);

            // Levels are compared by name, the same way as the root level.
            if (otherChild != null)
               compareVal = otherChild.Level != null ? otherChild.Level.Name : null;
            if (child.Level != null)
               myVal = child.Level.Name;
            else
               myVal = null;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "Level", myVal,
               compareVal, baseItemIsNew, reportOnlyDifferences);

            // Both nodes must be HierarchyNodeDefinition instances for these casts; the local
            // value is read from RawData.
            if (otherChild != null)
               compareVal = ((HierarchyNodeDefinition)otherChild).EncodedAttributesData;
            myVal = ((HierarchyNodeDefinition)child).RawData.EncodedAttributesData;
            ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "EncodedAttributesData", myVal,
               compareVal, baseItemIsNew, reportOnlyDifferences);


            // Only Unmanaged nodes compare their own content type and identifier; ClassElement
            // nodes compare their base class ID instead, and other node types have no
            // type-specific fields here.
            if (child.NodeType == HierarchyNodeType.Unmanaged)
            {
               if (otherChild != null)
                  compareVal = otherChild.ContentType;
               ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "ContentType", child.ContentType,
                  compareVal, baseItemIsNew, reportOnlyDifferences);

               if (otherChild != null)
                  compareVal = otherChild.ContentIdentifier;
               ComparePropertyValue((CompareResultsBuilder)null, nodeDiff, "ContentIdentifier", child.ContentIdentifier,
                  compareVal, baseItemIsNew, reportOnlyDifferences);

            }
            else
               if (child.NodeType == HierarchyNodeType.ClassElement)
               {
                  if (otherChild is HierarchyClassNodeDefinition)
                     compareVal = ((HierarchyClassNodeDefinition)otherChild).BaseClassDefinitionID;
                  else
                     compareVal = null;
                  // The ID is boxed and compared with Equals, so a null compareVal from a missing
                  // or non-class other node always counts as different; when reportOnlyDifferences
                  // is false, the value is added even if it is equal.
                  if (!((HierarchyClassNodeDefinition)child).BaseClassDefinitionID.Equals(compareVal) || !reportOnlyDifferences)
                     AddIdentifierDifference((CompareResultsBuilder)null, nodeDiff, baseItemIsNew, typeof(IClassDefinition), 
                        "BaseClassDefinition", "{0}",((HierarchyClassNodeDefinition)child).BaseClassDefinitionID,
                        compareVal);
               }

            if (nodeDiff.HasData)
               childDiff.AddDifference(nodeDiff);

            ItemDifference childrenDiff = new ItemDifference("Children", childDiff);

            // Children are compared even when nodeDiff is empty, so a difference deep in the tree
            // still appears under this node's label.
            CompareNodes(childrenDiff, child, otherChild, baseItemIsNew, reportOnlyDifferences);

            if (childrenDiff.HasData)
               childDiff.AddDifference(childrenDiff);

         }
      }
      #endregion

      /// <summary>
      /// Returns a unique NodeID for dynamic nodes.  Dynamic nodes 
      /// are generaly top level user defined configured nodes.
      /// </summary>
      /// <returns></returns>
      public int NextDynamicNodeID()
      {
         // Post-increment returns the current value, so the first call gives 1 and the second
         // gives 2; the counter belongs to this instance only.
         return this.nextDynamicNodeID++;
      }

      #region IHierarchyDefinition Members
      public HierarchyNodes Nodes
      {
         get { return hierarchyNodes; }
      }

      public HierarchyRepository Repository
      {
         // The query processor must be a HierarchyRepository; any other type makes this cast throw
         // InvalidCastException.
         get { return (HierarchyRepository)QueryProcessor; }
      }


      public IHierarchyLevelDefinition RootLevel
      {
         get
         {
            // A zero ID yields null. A nonzero ID must resolve in the repository and have a
            // version at TimeBegin; otherwise a QueryEvaluationException naming the level type, ID
            // and time is thrown.
            if (rootLevelID != 0)
            {
               IHierarchyLevelDefinition level = (IHierarchyLevelDefinition)Repository.Levels.Find(rootLevelID);
               if (level != null)
                  level = (IHierarchyLevelDefinition)level.At(TimeBegin);
               if (level == null)
                  throw new QueryEvaluationException(new TimeTypeQualifiedIdentifier(typeof(IHierarchyLevelDefinition), rootLevelID, TimeBegin));
               return level;
            }
            return null;
         }
      }

      public int RootLevelID
      {
         get { return rootLevelID; }
      }

      public int RootNodeID
      {
         get
         {
            IHierarchyNodeDefinition root = this.hierarchyNodes.RootNode;
            if (root != null)
               return root.ID;
            // 0 stands for no root node, matching the use of 0 for an absent root level.
            return 0;
         }
      }

      public int HierarchyNodesID
      {
         get { return this.hierarchyNodesID; }
      }

      public Type ContentType
      {
         get { return contentType; }
      }

      public bool IsSingleInstance
      {
         get { return isSingleInstance; }
      }

      public bool IsContentMixed
      {
         get { return isContentMixed; }
      }

      public IHierarchyNodeDefinition RootNode
      {
         get
         {
            return hierarchyNodes.RootNode;
         }
      }

      public IHierarchyNodeDefinition[] AllNodes
      {
         get
         {
            return hierarchyNodes.AllNodes;
         }
      }

      public IHierarchyNodeDefinition[] RawNodes
      {
         get
         {
            return hierarchyNodes.RawNodes;
         }
      }

      public bool Contains(IIdentifier identifier)
      {
         return hierarchyNodes.Contains(identifier);
      }

      public IHierarchyNodeDefinition[] FindNodes(IIdentifier identifier)
      {
         return hierarchyNodes.FindNodes(identifier);
      }

      public IHierarchyNodeDefinition FindNode(int id)
      {
         // ID 0 is rejected before any search, since 0 marks an absent node in this class (see
         // RootNodeID).
         if (id == 0)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindNode", new InvalidIDException(id));

         return hierarchyNodes.FindNode(id);
      }

      public IHierarchyNodeDefinition FindNode(string name)
      {
         // Null and empty names are both rejected with ArgumentNullException, which
         // LogHelper.Throwing logs at Info and returns for throwing.
         if (name == null || name.Length == 0)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindNode", new ArgumentNullException("name", "Node Name is required."));

         return hierarchyNodes.FindNode(name);
      }

      public IHierarchyNodeDefinition GetNode(string path)
      {
         if (path == null || path.Length == 0)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetNode", new ArgumentNullException("path", "path Name is required."));
         return hierarchyNodes.GetNode(path);
      }

      public bool LimitLevelDepth
      {
         get { return limitLevelDepth; }
      }

      /// <summary>
      /// Returns the nodes whose Path matches pathFilter under
      /// ReflectedPropertyEqualsQuery.StringMatchesMask, in AllNodes order; a null or empty filter
      /// returns an empty array, not all nodes.
      /// </summary>
      public IHierarchyNodeDefinition[] FilterNodes(string pathFilter)
      {
         ArrayList filteredNodes = new ArrayList();

         if (pathFilter != null && pathFilter.Length > 0)
         {
            foreach (IHierarchyNodeDefinition node in AllNodes)
            {
               if (ReflectedPropertyEqualsQuery.StringMatchesMask(node.Path, pathFilter))
               {
                  filteredNodes.Add(node);
               }
            }
         }
         return (IHierarchyNodeDefinition[])filteredNodes.ToArray(typeof(IHierarchyNodeDefinition));
      }

      /// <summary>
      /// The generation counts levels below the root level. Generation 0 returns rootLevelID
      /// itself, while generation 2 with rootLevelID 7 asks the repository for the level two steps
      /// below level 7 at TimeBegin. With no root level, 0 is returned for any generation, and a
      /// negative generation throws ArgumentOutOfRangeException.
      /// </summary>
      public int FindHierarchyLevelID(int generation)
      {
         if (generation < 0)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindHierarchyLevelID", new ArgumentOutOfRangeException("generation", generation, "should be non-negative"));
         if (generation == 0 || this.rootLevelID == 0)
            return this.rootLevelID;
         else
            return Repository.Levels.FindDescendentID(this.rootLevelID, generation, TimeBegin);
      }
      /// <summary>
      /// Same rules as FindHierarchyLevelID, but returns the level object; generation 0 or a
      /// missing root level goes through RootLevel, which gives null for ID 0 and throws when the
      /// level does not resolve.
      /// </summary>
      public IHierarchyLevelDefinition FindHierarchyLevel(int generation)
      {
         if (generation < 0)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FindHierarchyLevel", new ArgumentOutOfRangeException("generation", generation, "should be non-negative"));
         if (generation == 0 || this.rootLevelID == 0)
            return RootLevel;
         else
            return Repository.Levels.FindDescendent(this.rootLevelID, generation, TimeBegin);
      }

      ///<summary>
      ///This method will check for duplicate identifiers in the 
      ///hierarchy.  It will throw an exception if duplicates are found.
      ///</summary>
      public void CheckForDuplicateIdentifiers()
      {
         // For a hierarchy that is not single instance, no duplicate check runs.
         if (IsSingleInstance)
            hierarchyNodes.CheckForDuplicateIdentifiers();
      }

      /// <summary>
      /// Runs the base validation, then the duplicate check, then a recursive node check from the
      /// root; the result is false if base validation or the node walk failed.
      /// </summary>
      public override bool ValidateElement(IQueryProcessor queryProcessor,
         IIdentifierFactory identifierFactory,
         IValidationEventListener listener)
      {
         bool retVal = base.ValidateElement(queryProcessor, identifierFactory, listener);
         IIdentifier ident = null;

         IIdentifierID contentIID = null;
         // This local shadows the field and stays null for mixed hierarchies, which switches off
         // the content checks in ValidateNode.
         Type contentType = null;

         if (!isContentMixed && this.contentType != null)
         {
            // get Content Type Instance ID
            contentType = this.contentType;

            if (this.QueryProcessor != null)
            {
               // The repository's converter turns the content type into an IIdentifierID so
               // ValidateNode can compare component and collection IDs of content identifiers that
               // are not type-qualified queries; without a query processor or converter,
               // contentIID stays null and that comparison is skipped.
               IIdentifierConverter converter = ((RepositoryBase)(HierarchyRepository)QueryProcessor).IdentifierConverter;

               if (converter != null)
               {
                  contentIID = (IIdentifierID)converter.Convert(
                     new TypeQualifiedIdentifier(contentType),
                     typeof(IIdentifierID));
               }
            }
         }

         // raise errors on duplicate identifiers
         try
         {
            // Any exception from the duplicate check is wrapped in a ValidationException and
            // raised on the listener instead of escaping.
            CheckForDuplicateIdentifiers();
         }
         catch (Exception ex)
         {
            if (ident == null)
            {
               // The identifier comes from the supplied factory when there is one, otherwise from
               // the item itself; ValidateNode uses the same fallback for every report.
               if (identifierFactory != null)
                  ident = identifierFactory.CreateIdentifier(this);
               else
                  ident = CreateIdentifier();
            }

            listener.RaiseEvent(
               new ValidationException(ident, "CheckForDuplicateIdentifiers", "Duplicate Identifiers found.", ex), this);

         }

         HierarchyNodeDefinition rootNode = (HierarchyNodeDefinition)this.RootNode;
         // The node walk starts only when there is a root node; an empty tree adds nothing to the
         // result.
         if (rootNode != null)
         {
            // call ValidateNode()  
            // setup attribute
            ReferencedItemExistsAttribute existsAttr = new ReferencedItemExistsAttribute();
            // The existence rule and the ContentIdentifier PropertyInfo are built once here and
            // handed down the whole recursion; null content is allowed, and AtEnd is set on the
            // check.
            existsAttr.AtEnd = true;
            existsAttr.AllowNull = true;
            PropertyInfo pi = typeof(HierarchyNodeDefinition).GetProperty("ContentIdentifier");

            if (!ValidateNode(queryProcessor, identifierFactory, listener, rootNode, existsAttr, pi, contentType, contentIID ))
            {
               retVal = false;
            }
         }

         return retVal;
      }

      /// <summary>
      /// Checks one node, then recurses into its HierarchyNodeDefinition children, returning false
      /// if this node or any descendant failed. Each failure is raised on the listener when there
      /// is one. With a null listener, the level, name, content type and parent checks throw
      /// instead, which stops the walk at the first such failure.
      /// </summary>
      private bool ValidateNode(IQueryProcessor queryProcessor,
         IIdentifierFactory identifierFactory,
         IValidationEventListener listener,
         HierarchyNodeDefinition node,
         ReferencedItemExistsAttribute existsAttr,
         PropertyInfo propertyInfo,
         Type contentType,
         IIdentifierID contentIID)
      {
         bool retVal = true;

         // Created lazily the first time a check on this node fails, then reused for later
         // failures of the same node.
         IIdentifier itemIdentifier = null;
         string errorMsg = null;
         ValidationException ve = null;


         // check for existence of content reference
         PropertyConstraintException pce = existsAttr.GetException(queryProcessor,identifierFactory,
            this, node, propertyInfo);
         // A non-null exception from the existence check is raised on the listener as it is and
         // marks the node as failed.
         if (pce != null)
         {
            retVal = false;
            listener.RaiseEvent(pce, this);

         }
         // check for Node.Level is not null if Limited Levels
         if (limitLevelDepth && node.Level == null)
         {
            if (itemIdentifier == null)
            {

               if (identifierFactory != null)
                  itemIdentifier = identifierFactory.CreateIdentifier(this);
               else
                  itemIdentifier = CreateIdentifier();
            }
            // Reached when limitLevelDepth is set and the node has no Level; this applies to every
            // node, the root included.
            errorMsg = string.Format("No Level associated with Node ('{0}') ", node.Name);

            ve = new ValidationException(itemIdentifier, "Limit Node Levels", errorMsg);
            retVal = false;
            if (listener != null)
               listener.RaiseEvent(ve, this);
            else
               throw new InvalidNameException(errorMsg);
         }

         // perform checks on node name
         // check for node name empty
         if (node.Name != null && node.Name.Length > 0)
         {
            // Only a non-empty name reaches the restricted-character check, and a null or empty
            // name goes to the blank-name branch. An XmlValidationEventListener with its special
            // flag set turns the check off. Otherwise '.', '@' and '"' are rejected: "A.B" fails
            // while "A-B" passes.
            bool checkRestrictedChars = true;
            if (listener != null && listener is XmlValidationEventListener
               && ((XmlValidationEventListener)listener).ENI_IBM_SpecialFlag)
               checkRestrictedChars = false;
            // check for restricted characters in node NAME
            if (checkRestrictedChars &&
               node.Name.IndexOfAny(new char[] { '.', '@', '"' }) >= 0)
            {
               if (itemIdentifier == null)
               {
                  
                  if (identifierFactory != null)
                     itemIdentifier = identifierFactory.CreateIdentifier(this);
                  else
                     itemIdentifier = CreateIdentifier();
               }
               errorMsg = string.Format(
                  "Node name ('{0}') not allowed to contain restricted characters. ['.', '@'. '\"']",
                  node.Name);

               ve = new ValidationException(itemIdentifier, "Restricted characters", errorMsg);
               retVal = false;
               if (listener != null)
                  listener.RaiseEvent(ve, this);
               else
                  throw new InvalidNameException(errorMsg);
            }
         }
         else
         {
            if (itemIdentifier == null)
            {
              
               if (identifierFactory != null)
                  itemIdentifier = identifierFactory.CreateIdentifier(this);
               else
                  itemIdentifier = CreateIdentifier();
            }
            errorMsg = string.Format(
               "Node Name is Blank");

            ve = new ValidationException(itemIdentifier, "Blank Node Name", errorMsg);
            retVal = false;
            if (listener != null)
               listener.RaiseEvent(ve, this);
            else
               throw new InvalidNameException(errorMsg);
         }

         // check node content
         if (contentType != null && node.ContentIdentifier != null)
         {

            // Runs only for single-type hierarchies and nodes that have content; type-qualified
            // queries and instance identifiers are checked in different ways.
            if (node.ContentIdentifier is ITypeQualifiedQuery)
            {
               // The comparison is by Type identity, so content naming a subclass of the
               // hierarchy's content type also fails.
               if (((ITypeQualifiedQuery)node.ContentIdentifier).ItemType != contentType)
               {
                  if (listener != null)
                  {
                     if (itemIdentifier == null)
                     {
                        if (identifierFactory != null)
                           itemIdentifier = identifierFactory.CreateIdentifier(this);
                        else
                           itemIdentifier = CreateIdentifier();
                     }
                     listener.RaiseEvent(
                        new ValidationException(
                           itemIdentifier,
                           "Content Type Check",
                           "Invalid Node Content Type",
                           new InvalidContentTypeException(
                              this.ID,
                              node.ID,
                              node.ContentIdentifier)), this);
                  }
                  else
                  {
                     // raise an exception
                     throw new InvalidContentTypeException(
                        this.ID,
                        node.ID,
                        node.ContentIdentifier);
                  }

                  retVal = false;
               }
            }
            else
            {
               // Only component and collection IDs are compared, and the instance ID is ignored.
               // With contentIID at component 3, collection 5, a node identifier (3, 5, 12) passes
               // and (3, 6, 12) fails; the check is skipped when contentIID could not be
               // converted.
               if(node.ContentIdentifier is IIdentifierID && contentIID != null)
               {
                  IIdentifierID nodeIID = (IIdentifierID)node.ContentIdentifier;
                  if(contentIID.ComponentID != nodeIID.ComponentID ||
                     contentIID.CollectionID != nodeIID.CollectionID)
                  {
                     if (listener != null)
                     {
                        if (itemIdentifier == null)
                        {
                           if (identifierFactory != null)
                              itemIdentifier = identifierFactory.CreateIdentifier(this);
                           else
                              itemIdentifier = CreateIdentifier();
                        }
                        listener.RaiseEvent(
                           new ValidationException(
                              itemIdentifier,
                              "Content Type Check",
                              "Invalid Node Content Type",
                              new InvalidContentTypeException(
                              this.ID,
                              node.ID,
                              node.ContentIdentifier)), this);
                     }
                     else
                     {
                        // raise an exception
                        throw new InvalidContentTypeException(
                           this.ID,
                           node.ID,
                           node.ContentIdentifier);
                     }

                     retVal = false;
                  }
               }
            }
         }
         foreach (IHierarchyNodeDefinition ihnd in node.ChildNodes)
         {
            // Root and Unmanaged nodes may have configuration children. Any other node type fails
            // once for each configuration child, and with no listener an InvalidOperationException
            // is thrown.
            if (node.NodeType != HierarchyNodeType.Root && 
               node.NodeType != HierarchyNodeType.Unmanaged &&
               ihnd.ConfigurationNode)
            {
               if (itemIdentifier == null)
               {
                  
                  if (identifierFactory != null)
                     itemIdentifier = identifierFactory.CreateIdentifier(this);
                  else
                     itemIdentifier = CreateIdentifier();
               }
               errorMsg = string.Format("Node '{0}' with NodeType '{1}' can not be a Parent Node.",
                  node.Name, node.NodeType);
               ve = new ValidationException(itemIdentifier, "Node Type Can't be Parent", errorMsg);
               retVal = false;
               if (listener != null)
                  listener.RaiseEvent(ve, this);
               else
                  throw new InvalidOperationException(errorMsg);
            }

            // Children that are not HierarchyNodeDefinition instances are only checked by the
            // parent rule above; the walk does not descend into them.
            if (ihnd is HierarchyNodeDefinition)
            {
               if (!ValidateNode(queryProcessor,identifierFactory,listener,
                  (HierarchyNodeDefinition)ihnd,existsAttr,propertyInfo,contentType,contentIID))
                  retVal = false;
            }
         }

         return retVal;
      }
      /// <summary>
      /// Allows repository to fill in extra item properties in the dataRow
      /// </summary>
      /// <param name="dataRow"></param>

      public override void FillDataRow(DataRow dataRow)
      {
         // Base columns are filled first. Each extra property is then written only when the table
         // has a column of that name, so a table lacking a column is left alone instead of
         // throwing.
         base.FillDataRow (dataRow);

         // fill other properties other then the ones in the base.
         if (dataRow.Table.Columns.Contains("ContentType"))
         {
            // A null content type leaves the cell as it was; otherwise the type's ToString text,
            // its full name, is stored.
            if (this.contentType != null)
               dataRow["ContentType"] = contentType.ToString();
         }

         // The isContentMixed flag is written to the column named IsContextMixed.
         if (dataRow.Table.Columns.Contains("IsContextMixed"))
         {
            dataRow["IsContextMixed"] = this.isContentMixed;
         }


         if (dataRow.Table.Columns.Contains("IsSingleInstance"))
         {
            dataRow["IsSingleInstance"] = this.isSingleInstance;
         }

         if (dataRow.Table.Columns.Contains("RootLevelID"))
         {
            dataRow["RootLevelID"] = this.rootLevelID;
         }

         if (dataRow.Table.Columns.Contains("LimitLevelDepth"))
         {
            dataRow["LimitLevelDepth"] = this.limitLevelDepth;
         }

      }

      /// <summary>
      /// Resolves reflected property paths whose first segment calls a node lookup and passes any
      /// other path to the base class. The first segment is split off by SplitValueName and its
      /// argument parsed by GetNodeReference. Remaining segments are then read from the node or
      /// nodes found, through ReflectedNodeRead or ReflectedNodesRead.
      /// </summary>
      public override void ReadReflectedProperty(IReflectedPropertyValue propertyValue)
      {
         if (propertyValue.PropertyName.StartsWith("AllNodes"))
         {
            
               string[] names = ReflectedAccessUtils.SplitValueName(propertyValue.PropertyName);
               IHierarchyNodeDefinition[] nodes = AllNodes;
               ReflectedNodesRead(nodes, propertyValue, names);
         }
         else if (propertyValue.PropertyName.StartsWith("FindNodes"))
         {
            // This branch must stay ahead of the FindNode branch, because every name starting with
            // "FindNodes" also starts with "FindNode".
            string[] names = ReflectedAccessUtils.SplitValueName(propertyValue.PropertyName);
            IIdentifier id = null;
            // The argument must be quoted to count as a string, and ParseIdentifier then reads the
            // {compID, collID, instanceID} triple from the whole first segment. An unquoted
            // argument leaves id null and throws below, unless Int32.Parse has already failed on
            // it.
            if (GetNodeReference(names[0]) is string)
               id = ParseIdentifier(names[0]);
            
            if (id != null)
            {
               IHierarchyNodeDefinition[] nodes = FindNodes(id);
               ReflectedNodesRead(nodes, propertyValue, names);
            }
               
            else
            {
               StringBuilder sb = new StringBuilder();
               sb.AppendFormat("FindNodes method required an Identifier argument. Found: '{0}'",
                  propertyValue.PropertyName);

               throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
            }
            
         }
         else if (propertyValue.PropertyName.StartsWith("FindNode"))
         {
            IHierarchyNodeDefinition node = null;
            string[] names = ReflectedAccessUtils.SplitValueName(propertyValue.PropertyName);
            // A quoted argument looks the node up by name and an unquoted one by ID:
            // FindNode('Books') searches for the name Books and FindNode(12) for ID 12. A segment
            // with no argument yields null and reaches the error branch.
            object key = GetNodeReference(names[0]);
            
            if (key is string)
            {
               node = FindNode((string)key);
            }
            else if (key is int)
            {
               node = FindNode((int)key);
            }
            else
            {
               StringBuilder sb = new StringBuilder();
               sb.AppendFormat("FindNode method required a Node name or ID as an argument. Found: '{0}'",
                  propertyValue.PropertyName);

               throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
            }
            // A lookup that finds nothing throws InvalidOperationException rather than leaving the
            // property value null.
            if (node != null)
            {
               ReflectedNodeRead(node, propertyValue, names);
            }
            
            else
            {
               StringBuilder sb = new StringBuilder();
               sb.AppendFormat("'{0}' did not find a node", propertyValue.PropertyName);

               throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
            }
            
         }
         else if(propertyValue.PropertyName.StartsWith("GetNode"))
         {
            IHierarchyNodeDefinition node = null;
            string[] names = ReflectedAccessUtils.SplitValueName(propertyValue.PropertyName);
            // GetNode accepts only a quoted path; a numeric argument reaches the error branch.
            object key = GetNodeReference(names[0]);

            if (key is string)
            {
               node = GetNode((string)key);
            }
           
            else
            {
               StringBuilder sb = new StringBuilder();
               sb.AppendFormat("GetNode method required a Path name as an argument. Found: '{0}'",
                  propertyValue.PropertyName);

               throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
            }
            if (node != null)
            {
               ReflectedNodeRead(node, propertyValue, names);
            }

            else
            {
               StringBuilder sb = new StringBuilder();
               sb.AppendFormat("'{0}' did not find a node", propertyValue.PropertyName);

               throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
            }

         }
         else if (propertyValue.PropertyName.StartsWith("FilterNodes"))
         {
            string[] names = ReflectedAccessUtils.SplitValueName(propertyValue.PropertyName);
            // FilterNodes takes a quoted mask; an empty mask gives an empty array, which is passed
            // on as it is when no further segments follow.
            object key = GetNodeReference(names[0]);

            if (key is string)
            {
               IHierarchyNodeDefinition[] nodes = FilterNodes((string)key);
               ReflectedNodesRead(nodes, propertyValue, names);
            }
            else
            {
               StringBuilder sb = new StringBuilder();
               sb.AppendFormat("FilterNodes method required a Filter string as an argument. Found: '{0}'",
                  propertyValue.PropertyName);

               throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
            }

         }
         else
            base.ReadReflectedProperty(propertyValue);
         
      }

      /// <summary>
      /// Takes the text between the first '{' and the first '}' and expects it to split into
      /// exactly three integers, parsed with invariant culture into component, collection and
      /// instance IDs. Any other shape, including a missing brace or a '}' before the '{', ends in
      /// InvalidOperationException, and a non-numeric part throws FormatException from Int32.Parse.
      /// </summary>
      private IIdentifier ParseIdentifier(string identString)
      {
         string[] idvalues;
         int iBegin = identString.IndexOf("{");
         int iEnd = identString.IndexOf("}");

         if (iBegin >= 0 && iEnd > iBegin)
         {
            // For a segment containing '{1,2,3}', the indices fall on the two braces and the
            // substring passed on is 1,2,3.
            idvalues = ReflectedAccessUtils.SplitValueName(identString.Substring(iBegin+1, iEnd-iBegin-1));
            if (idvalues.Length == 3)
            {
               int cId = Int32.Parse(idvalues[0], CultureInfo.InvariantCulture);
               int collId = Int32.Parse(idvalues[1], CultureInfo.InvariantCulture);
               int instId = Int32.Parse(idvalues[2], CultureInfo.InvariantCulture);

               IIdentifier ident = new IdentifierID(cId, collId, instId);

               return ident;

            }
         }
         StringBuilder sb = new StringBuilder();
         // Doubled braces in the format string print literal braces in the message.
         sb.AppendFormat("Unsupported Identifier format. Expected \"{{compID, collID, instanceID}}\". Found {0}.",
            identString);

         throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
         
      }

      /// <summary>
      /// Returns the first argument of a call segment: as a string with quote characters trimmed
      /// from both ends when it starts with a single or double quote, otherwise as an int. It
      /// returns null when there are no arguments. For example 'Books' gives "Books", 42 gives 42,
      /// and abc throws FormatException.
      /// </summary>
      private object GetNodeReference(string nodeReference)
      {
         object keyset = null;
         string[] args = ReflectedAccessUtils.SplitArguments(nodeReference);
         if (args != null && args.Length > 0)
         {
            if (args[0].StartsWith("\"") || args[0].StartsWith("'") )
            {
               keyset = args[0].Trim('\"','\'');
            }
            else
            {
               keyset = Int32.Parse(args[0], CultureInfo.InvariantCulture);
            }
         }

         return keyset;
      }

      /// <summary>
      /// With a single segment, the whole node array becomes the value. With more segments, each
      /// node is read through ReflectedNodeRead and the per-node results are collected into an
      /// object array in node order.
      /// </summary>
      private void ReflectedNodesRead(IHierarchyNodeDefinition[] nodes,
         IReflectedPropertyValue propertyValue, string[] names)
      {
         if (names.Length == 1)
         {
            // array or items

            ((ReflectedPropertyValue)propertyValue).PropertyType = typeof(IHierarchyNodeDefinition);
            ((ReflectedPropertyValue)propertyValue).PropertyValue = nodes;
         }
         else
         {
            ArrayList arrList = new ArrayList();
            // One scratch value is reused for all nodes; clearing PropertyValue before each read
            // makes a node that yields nothing add null instead of repeating the previous node's
            // value.
            ReflectedPropertyValue p = new ReflectedPropertyValue("DummyName", (Type)null, false, false, (object)null);

            foreach (IHierarchyNodeDefinition node in nodes)
            {
               p.PropertyValue = null;
               ReflectedNodeRead(node, p, names);
               arrList.Add(p.PropertyValue);
            }
            // With no nodes, the target's value is left unset rather than set to an empty array;
            // PropertyType is not set on this path.
            if (arrList.Count > 0)
            {
               object[] values = new object[arrList.Count];
               arrList.CopyTo(values, 0);

               ((ReflectedPropertyValue)propertyValue).PropertyValue = values;
            }
         }
      }

      /// <summary>
      /// With a single segment the node itself becomes the value; otherwise the remaining segments
      /// are resolved as a property path, either on the node or on the item its content identifier
      /// refers to.
      /// </summary>
      private void ReflectedNodeRead(IHierarchyNodeDefinition nodeDef,
         IReflectedPropertyValue propertyValue, string[] names)
      {
         if (names.Length == 1)
         {
            // single item
            ((ReflectedPropertyValue)propertyValue).PropertyType = typeof(IHierarchyNodeDefinition);
            ((ReflectedPropertyValue)propertyValue).PropertyValue = nodeDef;
         }
         else
         {
            // need properties of items
            object item = null;
            PropertyInformation propInfo = null;
            int startIdx=1;

            // When the second segment is ContentIdentifier and more follow, the rest of the path
            // is read from the referenced item starting at index 2; for
            // FindNode('Books').ContentIdentifier.Title, Title is read from the found item. With
            // only two segments, the branch below reads the node's own ContentIdentifier property.
            if (names.Length > 2 && names[1] == "ContentIdentifier")
            {
               // find the item referenced by the content identifier
               IIdentifier contentId = nodeDef.ContentIdentifier;
               // A null content identifier leaves propInfo null, so nothing is written to
               // propertyValue.
               if (contentId != null)
               {
                  item = QueryProcessor.Find(contentId);
                  if (item != null)
                  {
                     startIdx = 2;
                     propInfo = ReflectedAccessUtils.GetPropertyInfo(item.GetType(), 2, names);
                  }
                  else
                  {
                     StringBuilder sb = new StringBuilder();
                     sb.AppendFormat("Item referenced by Node '{0}' ContentIdentifier '{1} not found",
                        nodeDef.Name, contentId.ToString());

                     throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(sb.ToString()));
                  }
               }
            }
            else
            {
               item = nodeDef;
               // Segments from index 1 on are resolved against the IHierarchyNodeDefinition
               // interface, so only properties it declares can be reached.
               propInfo = ReflectedAccessUtils.GetPropertyInfo(typeof(IHierarchyNodeDefinition), 1, names);
            }

            // When the path does not resolve, propInfo stays null and the target value is left
            // unchanged.
            if (propInfo != null)

            {
               ((ReflectedPropertyValue)propertyValue).PropertyType = propInfo.ValueType;
               ((ReflectedPropertyValue)propertyValue).PropertyValue = ReflectedAccessUtils.GetPropertyItem(item, startIdx, names);
            }
         }
      }
      #endregion

      public SortOrder ChildSortOrder
      {
         get
         {
            return this.childSortOrder;
         }
      }

      /// <summary>
      /// Method to create SortOrder for children of the same peer. 
      /// (e.g. Sorting of children under Parent Node)
      /// </summary>
      /// <param name="sortOrder">The sorting order - asc/desc/notSorted</param>
      public IHierarchySortOrder CreateChildSortOrder(SortOrder sortOrder)
      {
         // Delegates to HierarchySortOrderFactory and casts the result, so the factory's return
         // value must implement IHierarchySortOrder.
         return (IHierarchySortOrder)HierarchySortOrderFactory.CreateChildSortOrder(sortOrder);
      }



      /// <summary>
      /// Method to create SortOrder for order based on display name
      /// </summary>
      /// <param name="sortOrder">The sorting order - asc/desc/notSorted</param>
      public IHierarchySortOrder CreateDisplayNameSortOrder(SortOrder sortOrder, int localeID, int businessProcessID)
      {
         // Same delegation as CreateChildSortOrder, with the locale and business process IDs
         // passed through unchanged.
         return (IHierarchySortOrder)HierarchySortOrderFactory.CreateDisplayNameSortOrder(sortOrder, localeID, businessProcessID);
      }

   }
}
