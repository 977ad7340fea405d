/*
 * Collects collection and instance references for a selection, then expands them into keyed
 * SelectedItem entries. AddIdentifier resolves the collection by ID, Name or Guid. It files one of
 * three entry kinds in a list per collection item type: the collection itself, an instance query,
 * or an array of query, node path and identifier for hierarchy access. FilterItems walks every
 * list, fetches items through the parent SelectedItems, resolves timespan elements at the given
 * timestamp for collection and instance entries, and checks items against the optional query
 * through TestIsMatch. Hierarchy entries read nodes from a hierarchy definition, and
 * AddChildrenNodesTags recurses into their descendants; identifiers must be added before
 * FilterItems runs for them to be seen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using log4net;

using Admin = Belnelia.Enterprise;
using ATR = Belnelia.Enterprise.Repository;
using ATQ = Belnelia.Enterprise.Repository.Query;
using ATH = Belnelia.BELRELIO.Hierarchy;

namespace Belnelia.BELRELIO.Services
{
  /// <summary>
  /// List of Collections and Instance Identifiers (and optional hierarchy and path metadata).
  /// Allows multiple instances and collections to be added to SelectedItems using the same collections to be grouped for FilterItems to optimize OneByOne queries.
  /// </summary>
  public class InstanceItemsList
  {
    /// <summary>
    /// Keeps the parent that every item lookup in FilterItems and AddChildrenNodesTags goes
    /// through. Also keeps the repository used to resolve collections and to optimize queries.
    /// Neither is checked for null.
    /// </summary>
    public InstanceItemsList(SelectedItems parent, ATR.IRepository repo)
    {
      this.parent = parent;
      this.repo = repo;
    }

    #region Member Variables
    /// <summary>
    /// Shared by all instances; each error below is passed through LogHelper.Throwing at Info level
    /// before being raised.
    /// </summary>
    static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(Belnelia.BELRELIO.Services.InstanceItemsList));

    ATR.IRepository repo;
    SelectedItems parent;
    /// <summary>
    /// The key is a collection's ItemType and the value is an ArrayList mixing three entry kinds:
    /// an IRepositoryItemCollection (whole collection), an Admin.IQuery (one instance), or an
    /// object[] of query, node path and identifier. Duplicates are kept here, and FilterItems drops
    /// repeats by key. Hashtable enumeration order is unspecified, so lists are not visited in the
    /// order they were created.
    /// </summary>
    Hashtable identifiersByCollection = new Hashtable();
    #endregion

    #region Methods
    /// <summary>
    /// Resolve a Collection Identifier and turn it into a full Repository Collection object
    /// </summary>
    /// <param name="collectionIdent"></param>
    /// <returns></returns>
    ATR.IRepositoryItemCollection LookupCollectionType(object collectionIdent)
    {
      // A null identifier finds nothing, without scanning.
      if (collectionIdent == null)
        return null;

      // Returns the first collection in repository order whose identity matches. The runtime type
      // of the identifier picks the comparison: 7 compares against ID, "Tags" against Name with
      // case-sensitive Equals, and a Guid against Guid.
      foreach (ATR.IRepositoryItemCollection collection in repo.Collections)
      {
        if (collectionIdent is System.Int32)
        {
          if (((Admin.IIdentity)collection).ID.Equals((int)collectionIdent))
            return collection;
        }
        else
        {
          if (collectionIdent is System.String)
          {
            if (((Admin.IIdentity)collection).Name.Equals((string)collectionIdent))
              return collection;
          }
          else
          {
            if (collectionIdent is System.Guid)
            {
              if (((Admin.IIdentity)collection).Guid.Equals((Guid)collectionIdent))
                return collection;
            }
          }
        }
      }

      // Any other identifier type, such as a boxed long or short, matches nothing and ends here.
      return null;
    }

    /// <summary>
    /// Add an Identifier and/or Instance to the list
    /// </summary>
    /// <param name="collectionIdent">Collection Identifier, a string to Name, a integer for ID, or a Guid</param>
    /// <param name="instanceIdent">Instance Identifier, a string to Name, a integer for ID, or a Guid</param>
    /// <param name="nodePath"></param>
    /// <param name="identifier"></param>
    public void AddIdentifier(object collectionIdent, object instanceIdent, string nodePath, string identifier)
    {
      // Entries are filed under the resolved collection's ItemType, so two identifiers naming the
      // same collection (say its ID 3 and its Name) share one list.
      ATR.IRepositoryItemCollection coll = LookupCollectionType(collectionIdent);
      if (coll == null)
      {
        StringBuilder textErr = new StringBuilder();
        textErr.AppendFormat("'{0}' is an Invalid Collection Identifier for '{1}'. ", collectionIdent.ToString(), repo.GetType());

        throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddIdentifier", new System.InvalidOperationException(textErr.ToString()));
      }

      // A null instance means the whole collection. The collection object itself is stored, and
      // FilterItems later adds every item in it.
      if (instanceIdent == null)
      {
        // Store only the collection reference
        ArrayList list = (ArrayList)identifiersByCollection[coll.ItemType];
        if (list == null)
        {
          list = new ArrayList();
          // The list is created on first use for this item type. Hashtable.Add would throw on an
          // existing key, which the null check above rules out.
          identifiersByCollection.Add(coll.ItemType, list);
        }
        list.Add(coll);

        return;
      }
      else
      {
        // Store the instance with the collection so FilterItems can build a optimized query
        Admin.IQuery query = null;

        // The instance identifier is wrapped in a type-qualified query against the collection's
        // ItemType, and its runtime type picks ID, Name or Guid lookup. Any other type leaves
        // query null and falls through to the throw below.
        if (instanceIdent is System.Int32)
          query = new Admin.TypeQualifiedIdentifier(coll.ItemType, (int)instanceIdent);
        else
        {
          if (instanceIdent is System.String)
            query = new Admin.TypeQualifiedName(coll.ItemType, (string)instanceIdent);
          else
          {
            if (instanceIdent is System.Guid)
              query = new Admin.TypeQualifiedGuid(coll.ItemType, (Guid)instanceIdent);
          }
        }

        if (query!= null)
        {
          ArrayList list = (ArrayList)identifiersByCollection[coll.ItemType];
          if (list == null)
          {
            list = new ArrayList();
            identifiersByCollection.Add(coll.ItemType, list);
          }
          // Without a node path the bare query is stored. With one, the triple is stored, so
          // FilterItems treats the target as a hierarchy definition and reads nodes from it.
          if ((nodePath == null) || (nodePath.Length == 0))
          {
            list.Add(query);
          }
          else
          {
            // Order matters: FilterItems reads index 0 as the query, index 1 as the node path and
            // index 2 as the lookup string it tests for the "S95" prefix.
            list.Add(new object[] { query, nodePath, identifier });
          }

          return;
        }

        // Reached only when instanceIdent is neither Int32, String nor Guid.
        StringBuilder textErr = new StringBuilder();
        textErr.AppendFormat("'{0}' is an Invalid Instance Identifier for '{1}'. ", instanceIdent.ToString(), coll.GetType());

        throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddIdentifier", new System.InvalidOperationException(textErr.ToString()));
      }
    }

    /// <summary>
    /// Access the Repository that the InstanceItemsList is associated with.
    /// </summary>
    public ATR.IRepository Repository
    {
      get { return repo; }
    }

    /// <summary>
    /// Decides whether an item passes the filter query, returning the item if so and null if not.
    /// Only items of the concrete TimespanElement class are tested. Anything else passes unchanged,
    /// as does an item whose repository is null or has no collection whose ItemType accepts it.
    /// </summary>
    ATR.IRepositoryItem TestIsMatch(Hashtable queries, ATR.IQueryDefinition query, ATR.IRepositoryItem item)
    {
      if (item is ATR.TimespanElement)
      {
        ATR.IRepository repository = (ATR.IRepository)((ATR.TimespanElement)item).QueryProcessor;
        if (repository != null)
        {
          ATR.IRepositoryItemCollection collection = null;

          // Uses the first collection of the item's own repository whose ItemType is assignable
          // from the item's type. The order of Collections therefore decides which query type
          // applies when several match.
          foreach ( ATR.IRepositoryItemCollection coll in repository.Collections)
          {
            if (coll.ItemType.IsAssignableFrom(item.GetType()))
            {
              collection = coll;
              break;
            }
          }
          if (collection != null)
          {
            // queries is a cache owned by the caller and keyed by collection ItemType. The text
            // query is parsed and optimized once per type across a whole FilterItems run and
            // reused for later items.
            ATQ.IRepositoryItemQuery testQuery = (ATQ.IRepositoryItemQuery)queries[collection.ItemType];
            if (testQuery == null)
            {
              ATQ.ITextQuery parseQuery = new ATQ.TextQuery(new Type[] { collection.ItemType }, query);

              // Optimize test query for multiple uses
              testQuery = (ATQ.IRepositoryItemQuery)repo.QueryFactory.OptimizeQuery((Admin.IQueryProcessor)repo, collection.ItemType, (Admin.IQuery)parseQuery);

              queries.Add(collection.ItemType, testQuery);
            }
            // IsMatch on the cached optimized query decides membership; a non-match returns null,
            // which callers treat as filtered out.
            if (testQuery.IsMatch(item))
            {
              return item;
            }
            else
            {
              return null;
            }
          }
        }
      }

      return item;
    }

    /// <summary>
    /// Walks depth-first below node. Each child carrying a ContentIdentifier has its item found
    /// through the parent, filtered with TestIsMatch when a query is given, and added keyed by
    /// hierarchy name plus node path. Children without content are not added, but their own
    /// children are still visited. A missing referenced item throws, aborting the fill with earlier
    /// entries already in itemList.
    /// </summary>
    public void AddChildrenNodesTags(Dictionary<string, SelectedItem> itemList, ATH.IHierarchyNodeDefinition node, string hierarchyName, Hashtable queries, ATR.IQueryDefinition query)
    {
      if (node.ChildNodes.Length != 0)
      {
        foreach (ATH.IHierarchyNodeDefinition childNode in node.ChildNodes)
        {
          Admin.IIdentifier nodeIdent = childNode.ContentIdentifier;
          if (nodeIdent != null)
          {
            string nodePath = childNode.Path;
            ATR.IRepositoryItem item = parent.Find(nodeIdent);
            if (item != null)
            {
              // Test object whether it is properly filtered by query for node
              if (query != null)
              {
                item = TestIsMatch(queries, query, item);
              }
              if (item != null)
              {
                // The key is hierarchy name and node path, then type full name and ID. For
                // example, hierarchyName "Hierarchy.Hierarchies.Plant.", Path "Area1", type
                // Ns.Pump and ID 42 give "Hierarchy.Hierarchies.Plant.Area1:Ns.Pump#42". The same
                // item under two paths therefore yields two entries.
                string instanceKey = string.Format("{2}:{0}#{1}", item.RepositoryItemType.FullName, ((Admin.IIdentity)item).ID, hierarchyName + nodePath);

                // An existing key is left as is, so the first entry for a path and item wins.
                if (!itemList.ContainsKey(instanceKey))
                {
                  itemList.Add(instanceKey, new SelectedItem(hierarchyName + nodePath, item));
                }
              }
            }
            else
            {
              // Object don't exist
              System.Text.StringBuilder text = new System.Text.StringBuilder();
              text.AppendFormat("Item referenced by Node '{0}' not found. Identifier: '{1}'", nodePath, nodeIdent.ToString());

              throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddChildrenNodesTags", new System.InvalidOperationException(text.ToString()));
            }
          }
          // Recursion runs whether or not this child had content; the Length check only skips a
          // call that would do nothing.
          if (childNode.ChildNodes.Length != 0)
          {
                      AddChildrenNodesTags(itemList, childNode, hierarchyName, queries, query);
                  }
        }
      }
    }

    /// <summary>
    /// Populates ItemList with SelectedItem instance for each instance identifier is the collection
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="query"></param>
    /// <param name="timestamp"></param>
    public void FilterItems(Dictionary<string, SelectedItem> itemList, ATR.IQueryDefinition query, DateTime timestamp)
    {
      ATQ.ITextQuery textQuery = null;

      // Test each instance in the collection to assure it is part of the query
      Hashtable queries = new Hashtable();

      // Collect each unique instance unique identifier
      foreach (ArrayList identifierList in identifiersByCollection.Values)
      {
        // Each entry's runtime type selects the branch: a collection adds all its items, an IQuery
        // adds one item, an object[] expands hierarchy nodes, and anything else throws.
        foreach (object ident in identifierList)
        {
          if (ident is ATR.IRepositoryItemCollection)
          {
            // Add all items in the collection
            ATR.IRepositoryItemCollection coll = (ATR.IRepositoryItemCollection)ident;
            // With a query, items are fetched by an optimized query built for this collection's
            // ItemType, so filtering happens inside FindMultiple rather than item by item. Without
            // one, the collection is enumerated directly.
            if (query != null)
            {
              textQuery = new ATQ.TextQuery(new System.Type[] { coll.ItemType }, query);

              ATQ.IRepositoryItemQuery optQuery = (ATQ.IRepositoryItemQuery)repo.QueryFactory.OptimizeQuery((Admin.IQueryProcessor)repo, coll.ItemType, (Admin.IQuery)textQuery);
              ATR.IRepositoryItem[] collItems = coll.FindMultiple((Admin.IQuery)optQuery);

              foreach (ATR.IRepositoryItem item in collItems)
              {
                ATR.IRepositoryItem timeSpanItem;
                // Timespan elements are resolved to their state at the timestamp. A null result
                // means the item has no state then, and it is skipped.
                if (item is ATR.ITimespanElement)
                {
                  timeSpanItem = ((ATR.ITimespanElement)item).At(timestamp);
                }
                else
                {
                  timeSpanItem = item;
                }
                if (timeSpanItem != null)
                {
                  // Collection and instance entries use a key with an empty prefix, such as
                  // ":Ns.Pump#42". It is built from the original item rather than the resolved
                  // one, so an item reached through both a collection and an instance identifier
                  // appears once.
                  string instanceKey = string.Format(":{0}#{1}", item.RepositoryItemType.FullName, ((Admin.IIdentity)item).ID);

                  if (!itemList.ContainsKey(instanceKey))
                  {
                    itemList.Add(instanceKey, new SelectedItem(timeSpanItem));
                  }
                }
              }
            }
            else
            {
              // Add each item in the collection
              foreach (ATR.IRepositoryItem item in (IEnumerable)coll)
              {
                // Same timestamp resolution and keying as the queried branch above, applied to
                // every item the collection enumerates.
                ATR.IRepositoryItem timeSpanItem;
                if (item is ATR.ITimespanElement)
                {
                  timeSpanItem = ((ATR.ITimespanElement)item).At(timestamp);
                }
                else
                {
                  timeSpanItem = item;
                }
                if (timeSpanItem != null)
                {
                  string instanceKey = string.Format(":{0}#{1}", item.RepositoryItemType.FullName, ((Admin.IIdentity)item).ID);

                  if (!itemList.ContainsKey(instanceKey))
                  {
                    itemList.Add(instanceKey, new SelectedItem(timeSpanItem));
                  }
                }
              }
            }
          }
          else if (ident is Admin.IQuery)
          {
            // Add specific item
            ATR.IRepositoryItem item = parent.Find((Admin.IQuery)ident);
            // If Find returns null, timeSpanItem is null too, so an unknown instance is skipped
            // silently instead of throwing.
            ATR.IRepositoryItem timeSpanItem;
            if (item is ATR.ITimespanElement)
            {
              timeSpanItem = ((ATR.ITimespanElement)item).At(timestamp);
            }
            else
            {
              timeSpanItem = item;
            }
            if (timeSpanItem != null)
            {
              // Test object whether it is properly filtered by query
              if (query != null)
              {
                // Unlike the collection branch, a single instance is checked against the filter
                // after being fetched, using the shared query cache.
                timeSpanItem = TestIsMatch(queries, query, timeSpanItem);
              }
              if (timeSpanItem != null)
              {
                string instanceKey = string.Format(":{0}#{1}", item.RepositoryItemType.FullName, ((Admin.IIdentity)item).ID);

                if (!itemList.ContainsKey(instanceKey))
                {
                  itemList.Add(instanceKey, new SelectedItem(timeSpanItem));
                }
              }
            }
          }
          else if (ident is object[])
          {
            // Missing positions or values of the wrong type become null through the length checks
            // and as casts, instead of throwing here.
            object[] nodeItem = (object[])ident;
            Admin.IQuery hierarchyIdent = ((nodeItem.Length > 0) ? nodeItem[0] : null) as Admin.IQuery;
            string nodePath = ((nodeItem.Length > 1) ? nodeItem[1] : null) as string;
            string nodeLookup = ((nodeItem.Length > 2) ? nodeItem[2] : null) as string;

            // The query in slot 0 must resolve to a hierarchy definition. Any other item type, a
            // null result or an empty node path adds nothing for this entry.
            ATR.IRepositoryItem item = parent.Find(hierarchyIdent);
            ATR.IRepositoryItem timeSpanItem;
            if (item is ATR.ITimespanElement)
            {
              timeSpanItem = ((ATR.ITimespanElement)item).At(timestamp);
            }
            else
            {
              timeSpanItem = item;
            }
            if (timeSpanItem != null)
            {
              if (timeSpanItem is ATH.IHierarchyDefinition)
              {
                string hierarchyName;

                // The hierarchy name prefixes every key and SelectedItem path. A hierarchy named
                // "S95" whose lookup string starts with "S95" gets the short prefix "S95.", and
                // any other hierarchy named N gets "Hierarchy.Hierarchies.N.".
                if ((((Admin.IIdentity)timeSpanItem).Name == "S95") && (nodeLookup != null) && (nodeLookup.StartsWith("S95")))
                {
                  hierarchyName = "S95.";
                }
                else
                {
                  hierarchyName = "Hierarchy.Hierarchies." + ((Admin.IIdentity)timeSpanItem).Name + ".";
                }

                if ((nodePath != null) && (nodePath.Length > 0))
                {
                  // The repository items are to be extracted from the hierarchy nodes, using the path specified.

                  int offset = nodePath.IndexOf("@!");

                  // The node path must contain "@!", and the text after it names the property read
                  // from the hierarchy definition. For example, "x@!Prop" gives offset 1 and
                  // property "Prop"; text before the marker is not used.
                  if (offset >= 0)
                  {
                    ATR.IReflectedProperty nodeProp = new ATR.ReflectedPropertyValue(nodePath.Substring(offset + 2), (Type)null, true, false, null);

                    ATR.IReflectedPropertyValue[] values = ((ATR.IReflectedItem)timeSpanItem).ReflectedRead(new ATR.IReflectedProperty[] { nodeProp });

                    // One property was requested, so the first value is the one read. A null value
                    // adds nothing and raises no error.
                    object node = values[0].PropertyValue;

                    if (node != null)
                    {
                      // A single node adds only its own referenced item, not its descendants. An
                      // array of nodes, handled below, adds each node's item and its whole
                      // subtree.
                      if (node is ATH.IHierarchyNodeDefinition)
                      {
                        // Add just the referenced item in the node

                        Admin.IIdentifier nodeIdent = ((ATH.IHierarchyNodeDefinition)node).ContentIdentifier;
                        if (nodeIdent != null)
                        {
                          string nodeOnlyPath = ((ATH.IHierarchyNodeDefinition)node).Path;
                          // Items referenced by hierarchy nodes are filtered but not resolved
                          // through At, so the timestamp does not apply to them.
                          item = parent.Find(nodeIdent);
                          if (item != null)
                          {
                            // Test object whether it is properly filtered by query for node
                            if (query != null)
                            {
                              item = TestIsMatch(queries, query, item);
                            }
                            if (item != null)
                            {
                              string instanceKey = string.Format("{2}:{0}#{1}", item.RepositoryItemType.FullName, ((Admin.IIdentity)item).ID, hierarchyName + nodeOnlyPath);

                              if (!itemList.ContainsKey(instanceKey))
                              {
                                itemList.Add(instanceKey, new SelectedItem((hierarchyName + nodeOnlyPath), item));
                              }
                            }
                          }
                          else
                          {
                            // Object don't exist
                            System.Text.StringBuilder text = new System.Text.StringBuilder();
                            text.AppendFormat("Item referenced by Node '{0}' not found. Identifier: '{1}'", nodeOnlyPath, nodeIdent.ToString());

                            throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FilterItems", new System.InvalidOperationException(text.ToString()));
                          }
                        }
                      }
                      else if (node is object[])
                      {
                        // Add just the referenced items in the nodes

                        Object[] nodes = (object[])node;
                        foreach (object nobj in nodes)
                        {
                          // Every element must be a node definition. The first element of another
                          // type throws after earlier elements have already been added.
                          if (nobj is ATH.IHierarchyNodeDefinition)
                          {
                            // Add all children descendent nodes for the node

                            Admin.IIdentifier nodeIdent = ((ATH.IHierarchyNodeDefinition)nobj).ContentIdentifier;
                            if (nodeIdent != null)
                            {
                              string nodeOnlyPath = ((ATH.IHierarchyNodeDefinition)nobj).Path;
                              item = parent.Find(nodeIdent);
                              if (item != null)
                              {
                                // Test object whether it is properly filtered by query for node
                                if (query != null)
                                {
                                  item = TestIsMatch(queries, query, item);
                                }
                                if (item != null)
                                {
                                  string instanceKey = string.Format("{2}:{0}#{1}", item.RepositoryItemType.FullName, ((Admin.IIdentity)item).ID, hierarchyName + nodeOnlyPath);

                                  if (!itemList.ContainsKey(instanceKey))
                                  {
                                    itemList.Add(instanceKey, new SelectedItem((hierarchyName + nodeOnlyPath), item));
                                  }
                                }
                              }
                              else
                              {
                                // Object don't exist
                                System.Text.StringBuilder text = new System.Text.StringBuilder();
                                text.AppendFormat("Item referenced by Node '{0}' not found. Identifier: '{1}'", nodeOnlyPath, nodeIdent.ToString());

                                throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FilterItems", new System.InvalidOperationException(text.ToString()));
                              }
                            }
                            // Descendants are walked through AddChildrenNodesTags, which shares
                            // the hierarchy name, query cache and key format used here.
                            if (((ATH.IHierarchyNodeDefinition)nobj).ChildNodes.Length != 0)
                            {
                              AddChildrenNodesTags(itemList, ((ATH.IHierarchyNodeDefinition)nobj), hierarchyName, queries, query);
                            }
                          }
                          else
                          {
                            System.Text.StringBuilder text = new System.Text.StringBuilder();
                            text.AppendFormat("Unsupported Hierachy Node value type. -- '{0}'", nobj.GetType().FullName);

                            throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FilterItems", new System.InvalidOperationException(text.ToString()));
                          }
                        }
                      }
                      else
                      {
                        // Reached when the property value is neither a node nor an object array.
                        System.Text.StringBuilder text = new System.Text.StringBuilder();
                        text.AppendFormat("Unsupported Hierachy Node value type. -- '{0}'", node.GetType().FullName);

                        throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FilterItems", new System.InvalidOperationException(text.ToString()));
                      }
                    }
                  }
                  else
                  {
                    // A non-empty node path that lacks "@!" is rejected.
                    System.Text.StringBuilder text = new System.Text.StringBuilder();
                    text.AppendFormat("Invalid NodePath for Hierarchy Node access. Expected to find '@!' plus a property name. -- '{0}'", nodePath.ToString());

                    throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FilterItems", new System.InvalidOperationException(text.ToString()));
                  }
                }
              }
            }
          }
          else
          {
            // An entry that is neither a collection, a query nor an object array stops the fill,
            // with earlier entries already added.
            throw Admin.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FilterItems", new System.InvalidOperationException("Unknown Identifier type. '" + ident.GetType().FullName + "'"));
          }
        }
      }
    }
    #endregion
  }
}
