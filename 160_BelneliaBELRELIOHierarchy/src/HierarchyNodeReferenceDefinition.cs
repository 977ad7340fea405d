/*
 * Presents a node from elsewhere as a node under a given parent in this hierarchy. Identity and
 * display values (ID, Guid, Name, images, sort index, attributes, content) come from the wrapped
 * node. Position values (Path, ParentNode, GenerationCount, LevelID, Level) come from the parent
 * chain and the owning hierarchy. Children are made by wrapping each child of the wrapped node in
 * a new reference definition with this instance as its parent, so the whole referenced subtree
 * shows up under the parent. The child array for the hierarchy's own sort order is cached after
 * first use, and other orders are rebuilt on every call.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Belnelia.BELRELIO.Hierarchy
{
	//--------------------------------------------------------------
	public class HierarchyNodeReferenceDefinition : IHierarchyNodeReferenceDefinition
	{
    private readonly HierarchyDefinition        hierarchy;
    private readonly IHierarchyNodeDefinition   parent; 
    private readonly IHierarchyNodeDefinition   nodeReference;
    /// <summary>
    /// Cached wrapped children, kept only for the hierarchy's ChildSortOrder; null until
    /// SortedChildNodes is first called with that order.
    /// </summary>
    private IHierarchyNodeDefinition[]          children;

    public HierarchyNodeReferenceDefinition(HierarchyDefinition hierarchy, IHierarchyNodeDefinition parent, IHierarchyNodeDefinition nodeReference)
    {
      this.hierarchy   = hierarchy;
      this.parent      = parent;
      this.nodeReference = nodeReference;
    }

    public HierarchyNodeType NodeType     
    {
      get { return HierarchyNodeType.NODE_TYPE_REFERENCE; }  
    } 

    public Type ContentType
    {
      get { return nodeReference.ContentType; }
    }

    /// <summary>
    /// Joins the parent's path and this node's name with a dot. With no parent, or a parent whose
    /// path is null, the path is the name alone. Example: parent path "Root.Sales" and name "East"
    /// give "Root.Sales.East".
    /// </summary>
    public string Path
    {
      get 
      {
        // the referenced node(s) are looked at as children of the parent node in the Configured Hierarchy
        string path = null;
        if (parent != null)
        {
          path = parent.Path;
        }

        if (path == null)
        {
          path = Name;
        }
        else
        {
          path = path + "." + Name;
        }
        return path;
      }
    }
    public IHierarchyNodeDefinition ParentNode
    {
      get 
      { 
        return parent; 
      }
    }

    /// <summary>
    /// The hierarchy maps the number of ancestors (GenerationCount) to a level ID.
    /// </summary>
    public int LevelID
    {
      get 
      { 
        return hierarchy.FindHierarchyLevelID(GenerationCount); 
      }
    }

    public IHierarchyNodeDefinition[] ChildNodes
    {
      // Passes an order created from hierarchy.ChildSortOrder. SortedChildNodes uses its cache
      // only when that order Equals hierarchy.ChildSortOrder.
      get { return SortedChildNodes(hierarchy.CreateChildSortOrder(hierarchy.ChildSortOrder)); }
    }

    /// <summary>
    /// Reuses the cached array only when it exists and the requested order equals the hierarchy's
    /// ChildSortOrder. Otherwise it asks the wrapped node for its children in the requested order
    /// and wraps each one, keeping that order. The result is stored only for the hierarchy's order,
    /// so a call with any other order never replaces the cache. A wrapped node with no children
    /// yields an empty array, not null.
    /// </summary>
    public IHierarchyNodeDefinition[] SortedChildNodes(IHierarchySortOrder hierarchySortOrder)
    {
      IHierarchyNodeDefinition[] useChildren = children;

      if (useChildren == null || !hierarchySortOrder.Equals(hierarchy.ChildSortOrder))
      {
        List<IHierarchyNodeDefinition> childList = new List<IHierarchyNodeDefinition>();

        IHierarchyNodeDefinition[] referenceChildren = nodeReference.SortedChildNodes(hierarchySortOrder);
        if (referenceChildren != null && referenceChildren.Length != 0)
        {
          for (int i = 0; i < referenceChildren.Length; i++)
          {
            // Each wrapper gets this instance as its parent, so its Path and GenerationCount carry
            // on from here.
            childList.Add(new HierarchyNodeReferenceDefinition(hierarchy, this, referenceChildren[i]));                      
          }
        }

        useChildren = childList.ToArray();

        if (hierarchySortOrder.Equals(hierarchy.ChildSortOrder))
        {
          children = useChildren;
        }
      }
      return useChildren;
    }

    /// <summary>
    /// Adds all of a node's direct children first, then recurses into each child in turn. The list
    /// therefore holds c1, c2, then c1's descendants, then c2's descendants. The starting node
    /// itself is not added.
    /// </summary>
    private void BuildChildList(IHierarchyNodeDefinition parent, ArrayList list)
    {
      if (parent != null)
      {
        IHierarchyNodeDefinition[] parentChildren = parent.ChildNodes;

        list.AddRange(parentChildren);

        foreach(IHierarchyNodeDefinition child in parentChildren)
        {
          BuildChildList(child, list);
        }
      }
    }

    public IHierarchyNodeDefinition[] AllChildNodes
    {
      get 
      { 
        ArrayList list = new ArrayList();
        BuildChildList(this, list);

        return (IHierarchyNodeDefinition[])list.ToArray(typeof(IHierarchyNodeDefinition));
      }
    }

    private static readonly IHierarchyNodeDefinition[] noMatchingNodes = new IHierarchyNodeDefinition[0];

    public string ImageName
    {
      get { return nodeReference.ImageName; }
    }
    
    public string ImageOpenName
    {
      get { return nodeReference.ImageOpenName; }
    }
    
    public int SortIndex
    {
      get { return nodeReference.SortIndex; }
    }
    
    public string ToolTipURL
    {
      get { return nodeReference.ToolTipURL; }
    }

    public IDictionary Attributes
    {
          get { return nodeReference.Attributes; }
      }

    /// <summary>
    /// Falls back to the level's image when the wrapped node's image name is null or empty. The
    /// result stays null or empty when there is no level.
    /// </summary>
    public string GetImageName()
    {
      string imageName = nodeReference.ImageName;
      if (imageName == null || imageName.Length == 0)
      {
        IHierarchyLevelDefinition hlevel = this.Level;
        if (hlevel != null)
        {
          imageName = hlevel.ImageName;
        }
      }
      return imageName;
    }

    /// <summary>
    /// Tries the wrapped node's open image first, then the level's open image, then the level's
    /// closed image, treating null and empty the same at each step.
    /// </summary>
    public string GetImageOpenName()
    {
      string imageOpenName = nodeReference.ImageOpenName;
      if (imageOpenName == null || imageOpenName.Length == 0)
      {
        IHierarchyLevelDefinition hlevel = this.Level;
        if (hlevel != null)
        {
          imageOpenName = hlevel.ImageOpenName;

          if (imageOpenName == null || imageOpenName.Length == 0)
          {
            imageOpenName = hlevel.ImageName;
          }
        }
      }
      return imageOpenName;
    }

    public virtual bool ConfigurationNode
    {
      get { return false; }
    }

    public IHierarchyDefinition Hierarchy
    {
      get { return hierarchy; }
    }

    public IHierarchyLevelDefinition Level
    {
      get { return hierarchy.FindHierarchyLevel(GenerationCount); }
    }

    public Belnelia.Enterprise.IIdentifier ContentIdentifier
    {
      get { return nodeReference.ContentIdentifier; }
    }

    public int ParentNodeID
    {
      get { return parent.ID; }
    }

    /// <summary>
    /// Counts ancestors by following ParentNode links up from the parent, walking the full chain on
    /// every call. A node with no parent gets 0, and a child of the root gets 1.
    /// </summary>
    public int GenerationCount
    {
      get { 
        int genCount = 0;
        IHierarchyNodeDefinition node = parent;
        while (node != null)
        {
          genCount++;
          node = node.ParentNode;
        }
        return genCount;
      }
    }

    /// <summary>
    /// ID, Guid and Name are those of the wrapped node, so a wrapper reports the same ID as the
    /// node it wraps.
    /// </summary>
    public int ID
    {
      get { return nodeReference.ID; }
    }

    public System.Guid Guid 
    {
      get { return nodeReference.Guid; }
    }

    public string Name
    {
      get { return nodeReference.Name; }
    }

  } // class HierarchyNodeReferenceDefinition  

  //--------------------------------------------------------------
} // namespace Belnelia.BELRELIO.Hierarchy
