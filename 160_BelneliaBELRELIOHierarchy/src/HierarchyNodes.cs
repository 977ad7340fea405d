/*
 * Keeps a hierarchy's nodes as raw records and turns them into node definition objects on demand.
 * The constructor indexes one raw record per builder entry, by ID and by parent ID. A definition
 * is only created when it is looked up; its parents are created first, recursively, and each
 * result is then cached by ID. Lookups by name, path and content identifier walk the tree from the
 * root through ChildNodes, and the identifier index is built on first use. Children sorts a
 * parent's direct children with HierarchyNodeComparer, which orders them by name, display name,
 * sort index or, by default, node ID.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Hierarchy
{
  [Serializable]
  public class HierarchyNodes
  {
    /// <summary>
    /// The owning hierarchy. Its Repository serves as the identifier canonicalizer, and its
    /// QueryProcessor resolves query references.
    /// </summary>
    private readonly HierarchyDefinition hierarchyDef;

    private readonly int                  rootNodeID;
    /// <summary>
    /// Maps each canonical content identifier to an ArrayList of the nodes that carry it. It stays
    /// null until Contains or FindNodes first runs.
    /// </summary>
    private Hashtable                     nodesByIdentifier;
    /// <summary>
    /// Maps each parent ID to an ArrayList of its raw child records, in builder order.
    /// </summary>
    private Hashtable                     rawNodesByParentID = new Hashtable();
    private Hashtable                     rawNodesByID       = new Hashtable();
    /// <summary>
    /// Cache of created definitions by ID; a reference node can appear under both its ID and its
    /// RawID.
    /// </summary>
    private Hashtable                     nodesByID          = new Hashtable();

    private static readonly log4net.ILog  diagnosticLog = log4net.LogManager.GetLogger(typeof(HierarchyNodes));

    private static readonly IHierarchyNodeDefinition[] noMatchingNodes = new IHierarchyNodeDefinition[0];

    /// <summary>
    /// Calls CreateIDs on each builder before copying it, so the raw record gets the IDs that call
    /// sets. Hashtable.Add throws ArgumentException if two builders end up with the same ID.
    /// </summary>
    public HierarchyNodes(HierarchyDefinition hierarchyDef, HierarchyDefinitionBuilder builder)
    {
      this.hierarchyDef = hierarchyDef;
      this.rootNodeID  = builder.RootNodeID;
      ArrayList childList;
      HierarchyNodeRawData childData;
      // Must be read after hierarchyDef is assigned, because the property goes through
      // hierarchyDef.Repository.
      IContentIdentifierCanonicalizer canonicalizer = this.Canonicalizer;
      foreach (HierarchyNodeDefinitionBuilder b in builder.HierarchyNodes)
      {
        b.CreateIDs();
        childData = new HierarchyNodeRawData(canonicalizer, b);
        childList = (ArrayList)rawNodesByParentID[childData.ParentID];
        if (childList == null)
        {
          childList = new ArrayList();
          rawNodesByParentID.Add(childData.ParentID, childList);
        }
        childList.Add(childData);
        rawNodesByID.Add(childData.ID, childData);
      }
    }

    /// <summary>
    /// Restores only the definition, the root ID and both raw indexes. The node caches start empty,
    /// and definitions are rebuilt from the raw data when they are looked up.
    /// </summary>
    protected HierarchyNodes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      hierarchyDef        = (HierarchyDefinition)info.GetValue( "hierarchyDef",       typeof(HierarchyDefinition));
      rootNodeID          = info.GetInt32(          "rootNodeID");
      rawNodesByParentID  = (Hashtable)             info.GetValue("rawNodesByParentID", typeof(Hashtable));
      rawNodesByID        = (Hashtable)             info.GetValue("rawNodesByID",       typeof(Hashtable));
    }

    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
    public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
    {
      info.AddValue("hierarchyDef",       hierarchyDef);
      info.AddValue("rootNodeID",         rootNodeID);
      // Hashtable.Clone is shallow, so the serialized tables are separate objects that still hold
      // the same lists and records.
      info.AddValue("rawNodesByParentID", rawNodesByParentID.Clone());
      info.AddValue("rawNodesByID",       rawNodesByID.Clone());
    }

    private IContentIdentifierCanonicalizer Canonicalizer
    {
      get { return hierarchyDef.Repository; }
    }

    /// <summary>
    /// Walks every raw record, not the built tree, and skips records with a null identifier. It
    /// throws on the first record whose canonical content identifier is already present. Which of
    /// the two records gets reported depends on Hashtable enumeration order.
    /// </summary>
    public void CheckForDuplicateIdentifiers() 
    {

      Hashtable addedContent = new Hashtable();
      IIdentifier contentIdentifier;
      foreach (HierarchyNodeRawData rawNode in rawNodesByID.Values) 
      {
        contentIdentifier = rawNode.ContentIdentifier;
        if (contentIdentifier != null)
        {
          if (addedContent.Contains(contentIdentifier)) {
            throw LogHelper.Throwing(diagnosticLog,
                                      log4net.Core.Level.Info,
                                      null,
                                      "CheckForDuplicateIdentifiers",
                                      new DuplicateContentIdentifierException(hierarchyDef.ID, hierarchyDef.Name, contentIdentifier, rawNode.Name));
          }

          addedContent.Add(contentIdentifier, rawNode);
        }
      }
    }

    /// <summary>
    /// Returns null for IDs of zero or less. Otherwise it returns the cached definition, or builds
    /// one from the raw record: the parent is built first, recursively up to the root, the class is
    /// picked by node type, and the result is cached. An ID with no raw record is searched for from
    /// the root, which finds nodes reachable through ChildNodes that have no raw record.
    /// </summary>
    private IHierarchyNodeDefinition GetHierarchyNodeDefinition(int nodeID)
    {
      IHierarchyNodeDefinition nodeDef = null;
      if (nodeID > 0)
      {
        nodeDef = (IHierarchyNodeDefinition)nodesByID[nodeID];

        if (nodeDef == null)
        {
          HierarchyNodeRawData childData = (HierarchyNodeRawData) rawNodesByID[nodeID];

          IHierarchyNodeDefinition  parentNode     = null;
          HierarchyNodeDefinition   hnodeDef = null;
          if (childData != null) 
          {
            parentNode = GetHierarchyNodeDefinition(childData.ParentID);
            // Casts the parent to the concrete HierarchyNodeDefinition type that the node
            // constructors take; a null parent stays null.
            hnodeDef = (HierarchyNodeDefinition) parentNode;
            switch ((HierarchyNodeType)childData.NodeType) 
            {
              case HierarchyNodeType.NODE_TYPE_EMPTY_NODE:
                nodeDef = new HierarchyEmptyNodeDefinition(hierarchyDef, hnodeDef, childData);
                break;
              case HierarchyNodeType.NODE_TYPE_IDENTIFIED:
                nodeDef = new HierarchyIdentifierNodeDefinition(hierarchyDef, hnodeDef, childData);
                break;
              case HierarchyNodeType.NODE_TYPE_QUERY_REFERENCE:
                // A query reference node that has raw children of its own does not resolve its
                // target. It drops through to the plain reference node below.
                if (!rawNodesByParentID.Contains(nodeID)) 
                { // ignore any child node(s) of references.
                  IIdentifier identifier = childData.ContentIdentifier;
                  if (identifier != null) 
                  {
                    object query = hierarchyDef.QueryProcessor.Find(identifier);
                    if (query != null) 
                    {
                      if (query is IHierarchyDefinition) 
                      {
                        // A found hierarchy is first narrowed to its version at this hierarchy's
                        // TimeBegin. If that gives no hierarchy, the found object itself is used.
                        IHierarchyDefinition hdef = ((ITimespanElement)query).At(hierarchyDef.TimeBegin) as IHierarchyDefinition;
                        if (hdef == null) 
                        {
                          hdef = query as IHierarchyDefinition;
                        }
                        if (hdef != null) 
                        {
                          nodeDef = new HierarchyReferenceNodeDefinition(hierarchyDef, hnodeDef, childData, hdef);
                        }
                      }
                      else 
                      {
                        LogHelper.Info(diagnosticLog,
                                       null,
                                       "GetHierarchyNodeDefinition",
                                       "ContentIdentifier did not reference a HierarchyDefinition. Found type: '{0}'",
                                       query.GetType().FullName);
                      }
                    }
                  }
                }

                // Reached when there is no identifier, nothing is found, the target is not a
                // hierarchy, or the node has raw children.
                if (nodeDef == null) 
                {
                  nodeDef = new HierarchyReferenceNodeDefinition(hierarchyDef, hnodeDef, childData); // no query found. This is reference node, use current.
                }
                break;

              case HierarchyNodeType.NODE_TYPE_QUERY:
                nodeDef =  new HierarchyQueryNodeDefinition(hierarchyDef, hnodeDef, childData);
                break;

              case HierarchyNodeType.NODE_TYPE_CLASS:
                nodeDef = new HierarchyClassNodeDefinition(hierarchyDef, hnodeDef, childData);
                break;
            }
            AddNodeToHashtable(nodeDef);
          } 
          else if (rawNodesByID.Count > 0 && nodeID != rootNodeID)
          {
            // The root ID is excluded from this branch. Searching from RootNode for a missing root
            // would call back into this method with the same ID again and again.
            nodeDef = FindNodeByID(RootNode, nodeID); // if the raw data has already been parsed, then look from the root.
          }
        }
      }
      return nodeDef;
    }

    /// <summary>
    /// Adds only when the key is absent, so the first node stored under an ID is kept. A reference
    /// node is also stored under its RawID, so a lookup by either ID finds the same object.
    /// </summary>
    private void AddNodeToHashtable(IHierarchyNodeDefinition node)
    {
      if (!nodesByID.Contains(node.ID))
      {
        nodesByID.SyncAdd(node.ID, node);  // store the node by the reference node.
      }
      if (node is HierarchyReferenceNodeDefinition)
      {
        if (!nodesByID.Contains(((HierarchyReferenceNodeDefinition)node).RawID))
        {
          nodesByID.SyncAdd(((HierarchyReferenceNodeDefinition)node).RawID, node);  // Store the actual reference node also
        }
      }
    }
    
    /// <summary>
    /// Depth-first search through ChildNodes that caches every node it visits, so later
    /// GetHierarchyNodeDefinition calls hit the cache. It stops at the first match and returns null
    /// when nothing matches.
    /// </summary>
    private IHierarchyNodeDefinition FindNodeByID(IHierarchyNodeDefinition parent, int nodeID)
    {
      IHierarchyNodeDefinition nodeDef = null;

      if (parent != null)
      {
        AddNodeToHashtable(parent);

        if (parent.ID == nodeID)
        {
          return parent;
        }
        foreach (IHierarchyNodeDefinition child in parent.ChildNodes)
        {
          nodeDef = FindNodeByID(child, nodeID);
          if (nodeDef != null)
          {
            break;
          }
        }
      }
      return nodeDef;
    }
    
    /// <summary>
    /// Works like FindNodeByID but matches on Name, or on RawName for reference nodes. When names
    /// repeat, the first match in depth-first order wins.
    /// </summary>
    private IHierarchyNodeDefinition FindNodeByName(IHierarchyNodeDefinition parent, string name)
    {
      IHierarchyNodeDefinition nodeDef = null;

      if (parent != null)
      {
        AddNodeToHashtable(parent);

        if (parent.Name == name)
        {
          return parent;
        }
        if (parent is IHierarchyReferenceNodeDefinition && ((HierarchyReferenceNodeDefinition)parent).RawName == name) 
        {
          return parent;
        }
        foreach (IHierarchyNodeDefinition child in parent.ChildNodes)
        {
          nodeDef = FindNodeByName(child, name);
          if (nodeDef != null)
          {
            break;
          }
        }
      }
      return nodeDef;
    }
    
    /// <summary>
    /// Creates the index before checking parent, so one call, even from a null root, marks the
    /// index as built. Each node is appended to the list for its content identifier. Since callers
    /// build the index only while it is null, it reflects the tree as it was at first use.
    /// </summary>
    private void BuildNodesByIdentifierList(IHierarchyNodeDefinition parent)
    {
      if (nodesByIdentifier == null)
      {
        nodesByIdentifier = new Hashtable();
      }
      if (parent != null)
      {
        if (!nodesByID.Contains(parent.ID))
        {
          nodesByID.Add(parent.ID, parent);
        }
        IIdentifier contentIdentifier = parent.ContentIdentifier;
        if (contentIdentifier != null)
        {
          ArrayList nodeList = (ArrayList) nodesByIdentifier[contentIdentifier];
          if (nodeList == null)
          { 
            nodeList = new ArrayList();
            nodesByIdentifier.Add(contentIdentifier, nodeList);
          }
          nodeList.Add(parent);
        }
        foreach (IHierarchyNodeDefinition child in parent.ChildNodes)
        {
          BuildNodesByIdentifierList(child);
        }
      }
    }
    
    public HierarchyNodeRawData GetNodeRawData(int nodeID)
    {
      return (HierarchyNodeRawData)rawNodesByID[nodeID];
    }
    /// <summary>
    /// Expects raw records, not IDs or definitions, and returns the definitions in the list's
    /// order. Null or empty input gives the shared empty array.
    /// </summary>
    public IHierarchyNodeDefinition[] GetHierarchyNodeDefinitions(ICollection list)
    {
      if (list != null && list.Count > 0) 
      {
        ArrayList matchList = new ArrayList();
        foreach (HierarchyNodeRawData key in list)
        {
          matchList.Add(GetHierarchyNodeDefinition(key.ID));
        }
        return (IHierarchyNodeDefinition[])matchList.ToArray(typeof(IHierarchyNodeDefinition));
      }
      return noMatchingNodes;
    }
    
    public IHierarchyNodeDefinition RootNode
    {
      get { 
        return GetHierarchyNodeDefinition(rootNodeID); 
      }
    }
    
    public IHierarchyNodeDefinition FindNode(int id)
    {
      return GetHierarchyNodeDefinition(id);
    }

    public IHierarchyNodeDefinition FindNode(string name)
    {
      return FindNodeByName(RootNode, name);
    }

    /// <summary>
    /// Canonicalizes the argument the same way raw records were canonicalized, so it matches the
    /// stored keys.
    /// </summary>
    public bool Contains(IIdentifier identifier)
    {
      if (nodesByIdentifier == null)
      {
        BuildNodesByIdentifierList(RootNode);
      }
      return nodesByIdentifier.Contains(Canonicalizer.Canonicalize(identifier));
    }
    
    /// <summary>
    /// Returns a new array on each call; an unknown identifier gives the shared empty array.
    /// </summary>
    public IHierarchyNodeDefinition[] FindNodes(IIdentifier identifier)
    {
      if (nodesByIdentifier == null)
      {
        BuildNodesByIdentifierList(RootNode);
      }
      ArrayList nodeDefList = (ArrayList) nodesByIdentifier[Canonicalizer.Canonicalize(identifier)];
      if (nodeDefList != null)
      {
        return (IHierarchyNodeDefinition[])nodeDefList.ToArray(typeof(IHierarchyNodeDefinition));
      }
      return noMatchingNodes;
    }

    /// <summary>
    /// Example: "A.B.C" gives [A, B, C]. The root must be named A; its child B is found, then B's
    /// child C, and at the last name the current node is returned. A mismatch at any step gives
    /// null, and only the first child with a matching name is followed. With a single name the root
    /// is returned without its name being checked.
    /// </summary>
    private IHierarchyNodeDefinition FindChildNode(IHierarchyNodeDefinition currentNode, string[] names, int index)
    {
      if (index + 1 < names.Length)
      {
        if (currentNode.Name == names[index])
        {
          foreach (IHierarchyNodeDefinition child in currentNode.ChildNodes)
          {
            if (child.Name == names[index + 1])
            {
              return FindChildNode(child, names, index + 1);
            }
          }
        }
        return null;
      }
      return currentNode;
    }

    /// <summary>
    /// Splits on '.', so a node whose name contains a dot cannot be reached by path.
    /// </summary>
    public IHierarchyNodeDefinition GetNode(string path) 
    {
      char[] del = {'.'};
      string[] names = path.Split(del);
      return FindChildNode(RootNode, names, 0);
    }
    
    /// <summary>
    /// Adds a node's direct children, then each child's descendants; the parent itself is not
    /// added.
    /// </summary>
    private void GetAllChildren(IHierarchyNodeDefinition parent, ArrayList childList)
    {
      if (parent != null)
      {
        IHierarchyNodeDefinition[] nodes = parent.ChildNodes;
        childList.AddRange(nodes);
        
        foreach(IHierarchyNodeDefinition node in nodes)
        {
          GetAllChildren(node, childList);
        }
      }
    }
    
    /// <summary>
    /// Lists the root first, then all its descendants; the array is empty when there is no root.
    /// </summary>
    public IHierarchyNodeDefinition[] AllNodes
    {
      get 
      { 
        ArrayList allNodesList = new ArrayList();

        IHierarchyNodeDefinition rootNode = RootNode;
        if (rootNode != null)
        {
          allNodesList.Add(rootNode);

          GetAllChildren(rootNode, allNodesList);
        }
        return (IHierarchyNodeDefinition[])allNodesList.ToArray(typeof(IHierarchyNodeDefinition));
      }
    }

    /// <summary>
    /// Builds or fetches a definition for each raw record, in Hashtable order, so it covers only
    /// nodes that have raw records.
    /// </summary>
    public IHierarchyNodeDefinition[] RawNodes
    {
      get
      {
        ArrayList rawNodes = new ArrayList();
        foreach(DictionaryEntry de in this.rawNodesByID)
        {
          rawNodes.Add(GetHierarchyNodeDefinition((int)de.Key));
        }
        return (IHierarchyNodeDefinition[])rawNodes.ToArray(typeof(IHierarchyNodeDefinition));
      }
    }

    /// <summary>
    /// Returns a new array on each call, empty for an unknown parent.
    /// </summary>
    public HierarchyNodeRawData[] RawChildNodes(int parentID)
    {
      ArrayList childList = (ArrayList)rawNodesByParentID[parentID];
      if (childList != null)
      {
        return (HierarchyNodeRawData[])childList.ToArray(typeof(HierarchyNodeRawData));
      }
      return new HierarchyNodeRawData[0];
    }

    /// <summary>
    /// With no sort order given, one is made from the first child's hierarchy ChildSortOrder, or
    /// node ID ascending if that child has no hierarchy, and it is used for all the children. The
    /// foreach casts each child to HierarchyNodeDefinition and throws InvalidCastException for any
    /// other type.
    /// </summary>
    public IHierarchyNodeDefinition[] Children(int parentID, IHierarchySortOrder hierarchySortOrder)
    {
      ArrayList childList = (ArrayList)rawNodesByParentID[parentID];
      if (childList != null)
      {
        ArrayList childSortList = new ArrayList();
        foreach (HierarchyNodeDefinition curChild in GetHierarchyNodeDefinitions(childList))
        {
          childSortList.Add(curChild);
          if (hierarchySortOrder == null)
          {
            hierarchySortOrder = new HierarchySortOrder(
              (curChild.Hierarchy != null) 
              ?  curChild.Hierarchy.ChildSortOrder
              : SortOrder.NODE_ID_ASCENDING,0,0);
          }
        }
        childSortList.Sort(new HierarchyNodeComparer(hierarchySortOrder));

        return (IHierarchyNodeDefinition[])childSortList.ToArray(typeof(IHierarchyNodeDefinition));
      }
      return noMatchingNodes;
    }

    /// <summary>
    /// Unlike Children, this walks the built tree through ChildNodes and returns the nodes
    /// unsorted, in depth-first order. An unknown or non-positive parent ID gives the shared empty
    /// array.
    /// </summary>
    public IHierarchyNodeDefinition[] AllChildren(int parentID)
    {
      IHierarchyNodeDefinition parentNode = GetHierarchyNodeDefinition(parentID);
      if (parentNode != null)
      {
        ArrayList childList = new ArrayList();
        GetAllChildren(parentNode, childList);

        return (IHierarchyNodeDefinition[])childList.ToArray(typeof(IHierarchyNodeDefinition));
      }
      return noMatchingNodes;
    }
  }

  //--------------------------------------------------------------
  class HierarchyNodeComparer : IComparer
  {
    /// <summary>
    /// Copied from the IHierarchySortOrder. localeID and businessProcessID are used only by the
    /// display name orders.
    /// </summary>
    private readonly SortOrder  sortOrder;
    private readonly int        localeID;
    private readonly int        businessProcessID;

    public HierarchyNodeComparer()
    { }

    public HierarchyNodeComparer(IHierarchySortOrder hierarchySortOrder)
    {
      this.sortOrder            = hierarchySortOrder.ChildSortOrder;
      this.localeID             = hierarchySortOrder.LocaleID;
      this.businessProcessID    = hierarchySortOrder.BusinessProcessID;
    }

    private static readonly log4net.ILog diagnosticLog = 
      log4net.LogManager.GetLogger(typeof(HierarchyNodes));

    /// <summary>
    /// Descending orders swap x and y, and the _CI orders pass ignoreCase true. Display name orders
    /// cast to HierarchyNodeDefinition. If either argument is not a node, the result stays 0 and
    /// the pair counts as equal. Example: sort indexes 3 and 7 give -4 ascending and 4 descending.
    /// </summary>
    public int Compare(object x, object y)
    {
      int result = 0;

      if (x is IHierarchyNodeDefinition && y is IHierarchyNodeDefinition)
      {
        switch ( sortOrder )
        {
          case SortOrder.NODE_NAME_ASCENDING:
          {
            result = String.Compare(((IHierarchyNodeDefinition)x).Name, ((IHierarchyNodeDefinition)y).Name, false);
            break;
          }       
          case SortOrder.NODE_NAME_DESCENDING:
          {
            result = String.Compare(((IHierarchyNodeDefinition)y).Name, ((IHierarchyNodeDefinition)x).Name, false);
            break;
          }       
          case SortOrder.NODE_NAME_ASCENDING_CI:
          {
            result = String.Compare(((IHierarchyNodeDefinition)x).Name, ((IHierarchyNodeDefinition)y).Name, true);
            break;
          }       
          case SortOrder.NODE_NAME_DESCENDING_CI:
          {
            result = String.Compare(((IHierarchyNodeDefinition)y).Name, ((IHierarchyNodeDefinition)x).Name, true);
            break;
          }       
          case SortOrder.DISPLAY_NAME_ASCENDING:
          {
            result = String.Compare(((HierarchyNodeDefinition)x).ContentDisplayName(localeID, businessProcessID), ((HierarchyNodeDefinition)y).ContentDisplayName(this.localeID, this.businessProcessID), false);
            break;
          }       
          case SortOrder.DISPLAY_NAME_DESCENDING:
          {
            result = String.Compare(((HierarchyNodeDefinition)y).ContentDisplayName(localeID, businessProcessID), ((HierarchyNodeDefinition)x).ContentDisplayName(localeID, businessProcessID), false);
            break;
          }       
          case SortOrder.DISPLAY_NAME_ASCENDING_CI:
          {
            result = String.Compare(((HierarchyNodeDefinition)x).ContentDisplayName(localeID, businessProcessID), ((HierarchyNodeDefinition)y).ContentDisplayName(localeID, businessProcessID), true);
            break;
          }       
          case SortOrder.DISPLAY_NAME_DESCENDING_CI:
          {
            result = String.Compare(((HierarchyNodeDefinition)y).ContentDisplayName(localeID, businessProcessID), ((HierarchyNodeDefinition)x).ContentDisplayName(localeID, businessProcessID), true);
            break;
          }
          case SortOrder.SORT_INDEX_ASCENDING:
          {
            result = ((IHierarchyNodeDefinition) x).SortIndex - ((IHierarchyNodeDefinition) y).SortIndex;
            break;
          }       
          case SortOrder.SORT_INDEX_DESCENDING:
          {
            result = ((IHierarchyNodeDefinition) y).SortIndex - ((IHierarchyNodeDefinition) x).SortIndex;
            break;
          }       
          // Any other order, NODE_ID_ASCENDING included, sorts by ascending ID.
          default:
          {
              result = ((IHierarchyNodeDefinition)x).ID - ((IHierarchyNodeDefinition)y).ID;
              break;
          }
        }
      }
      return result;
    }

  } // class HierarchyNodeComparer  
}
